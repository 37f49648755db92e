/*
 * Asks for the sales start date of one voucher basis at an outlet and returns that date, which may
 * be null.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailSalesStartDate;

[ProtoContract]
public class DetailSalesStartDateQuery
{
    public DetailSalesStartDateQuery(Guid voucherBasisId, Guid outletId)
    {
        VoucherBasisId = voucherBasisId;
        OutletId = outletId;
    }

    /// <summary>
    /// These parameterless constructors are public, unlike the private ones in the other contracts,
    /// so callers can also create an empty query whose identifiers are Guid.Empty.
    /// </summary>
    public DetailSalesStartDateQuery()
    {
    }

    [ProtoMember(1)]
    public Guid VoucherBasisId { get; private set; }

    [ProtoMember(2)]
    public Guid OutletId { get; private set; }
}

[ProtoContract]
public class DetailSalesStartDateResponse
{
    public DetailSalesStartDateResponse(DateTime? salesStartDate)
    {
        SalesStartDate = salesStartDate;
    }

    public DetailSalesStartDateResponse()
    {
    }

    /// <summary>
    /// A null value is left out of the message, so the receiver gets null back rather than a
    /// default date.
    /// </summary>
    [ProtoMember(1)]
    public DateTime? SalesStartDate { get; private set; }
}
