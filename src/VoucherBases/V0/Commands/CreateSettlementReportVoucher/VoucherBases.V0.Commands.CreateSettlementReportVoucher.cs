/*
 * Carries the request and reply for making a voucher from a settlement report at one outlet, as
 * protobuf-net contracts: the command holds the outlet and report identifiers, and the reply wraps
 * the voucher in its slim form.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateSettlementReportVoucher;

[ProtoContract]
public class CreateSettlementReportVoucherCommand
{
    public CreateSettlementReportVoucherCommand(Guid outletId, Guid settlementReportId)
    {
        OutletId = outletId;
        SettlementReportId = settlementReportId;
    }

    /// <summary>
    /// This parameterless constructor is for the serializer, which creates the object first and
    /// then fills the members by tag.
    /// </summary>
    private CreateSettlementReportVoucherCommand()
    {
    }

    [ProtoMember(1)]
    public Guid OutletId { get; private set; }

    [ProtoMember(2)]
    public Guid SettlementReportId { get; private set; }
}

[ProtoContract]
public class CreateSettlementReportVoucherCommandResponse
{
    public CreateSettlementReportVoucherCommandResponse(
        VoucherSlimModel voucher)
    {
        Voucher = voucher;
    }

    private CreateSettlementReportVoucherCommandResponse()
    {
    }

    [ProtoMember(1)]
    public VoucherSlimModel Voucher { get; }
}
