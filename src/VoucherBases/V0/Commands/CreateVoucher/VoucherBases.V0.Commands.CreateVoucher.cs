/*
 * This is the same request-and-reply pair as the settlement report command, but here the voucher
 * is built from a voucher basis and comes back in its detailed form.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateVoucher;

[ProtoContract]
public class CreateVoucherCommand
{
    public CreateVoucherCommand(Guid outletId, Guid voucherBasisId)
    {
        OutletId = outletId;
        VoucherBasisId = voucherBasisId;
    }

    private CreateVoucherCommand()
    {
    }

    /// <summary>
    /// Tags 1 and 2 identify these fields on the wire, so renumbering them breaks peers built
    /// against the old numbers.
    /// </summary>
    [ProtoMember(1)]
    public Guid OutletId { get; private set; }

    [ProtoMember(2)]
    public Guid VoucherBasisId { get; private set; }
}

[ProtoContract]
public class CreateVoucherCommandResponse
{
    public CreateVoucherCommandResponse(
        VoucherDetailModel voucher)
    {
        Voucher = voucher;
    }

    private CreateVoucherCommandResponse()
    {
    }

    [ProtoMember(1)]
    public VoucherDetailModel Voucher { get; }
}
