/*
 * Asks for an outlet's voucher bases within a published-date window given by a start and an end,
 * and returns them as a list. This pair uses DataContract attributes instead of ProtoContract, and
 * protobuf-net reads each DataMember Order as the field's tag, so Order works like a ProtoMember
 * number.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailList;

[DataContract]
public class DetailListVoucherBasisQuery
{
    public DetailListVoucherBasisQuery(Guid outletId, DateTime publishedStartDate, DateTime publishedEndDate)
    {
        OutletId = outletId;
        PublishedStartDate = publishedStartDate;
        PublishedEndDate = publishedEndDate;
    }

    private DetailListVoucherBasisQuery()
    {
    }

    [DataMember(Order = 1)]
    public Guid OutletId { get; set; }

    [DataMember(Order = 2)]
    public DateTime PublishedStartDate { get; set; }

    [DataMember(Order = 3)]
    public DateTime PublishedEndDate { get; set; }
}

[DataContract]
public class DetailListVoucherBasisQueryResponse
{
    public DetailListVoucherBasisQueryResponse(List<VoucherBasisModel> voucherBases)
    {
        VoucherBases = voucherBases;
    }

    private DetailListVoucherBasisQueryResponse()
    {
    }

    /// <summary>
    /// A repeated field writes no bytes for an empty list, so on the wire an empty result can't be
    /// told apart from a null list.
    /// </summary>
    [DataMember(Order = 1)]
    public List<VoucherBasisModel> VoucherBases { get; set; }
}
