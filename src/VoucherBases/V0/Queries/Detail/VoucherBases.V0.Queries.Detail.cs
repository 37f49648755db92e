/*
 * Asks for one voucher basis by its identifier within an outlet and returns it as a single model.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.Detail;

[ProtoContract]
public class DetailVoucherBasisQuery
{
    public DetailVoucherBasisQuery(Guid id, Guid outletId)
    {
        Id = id;
        OutletId = outletId;
    }

    private DetailVoucherBasisQuery()
    {
    }

    [ProtoMember(1)]
    public Guid Id { get; private set; }

    [ProtoMember(2)]
    public Guid OutletId { get; private set; }
}

[ProtoContract]
public class DetailVoucherBasisQueryResponse
{
    public DetailVoucherBasisQueryResponse(VoucherBasisModel voucherBasis)
    {
        VoucherBasis = voucherBasis;
    }

    private DetailVoucherBasisQueryResponse()
    {
    }

    /// <summary>
    /// The private setter lets the serializer assign the value after the private constructor has
    /// run.
    /// </summary>
    [ProtoMember(1)]
    public VoucherBasisModel VoucherBasis { get; private set; }
}
