/*
 * Shared models returned by the voucher-basis service: a voucher reference that holds only its
 * identifier, and a slim voucher with its publish date, description, series, number and item
 * lines. The reference is tagged through DataContract order and the slim voucher through
 * ProtoMember tags, and both become protobuf field numbers.
 */
using System.Runtime.Serialization;
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;

[DataContract]
public class VoucherModel
{
    public VoucherModel(Guid voucherId)
    {
        VoucherId = voucherId;
    }

    private VoucherModel()
    {
    }

    [DataMember(Order = 1)]
    public Guid VoucherId { get; set; }
}

[ProtoContract]
public class VoucherSlimModel
{
    /// <summary>
    /// The strings are stored as given, and a null string is omitted on the wire, so it arrives as
    /// null.
    /// </summary>
    public VoucherSlimModel(
        DateTime publishedDate,
        string description,
        string voucherSeries,
        string voucherNumber,
        IReadOnlyCollection<VoucherItemSlimModel> voucherItems)
    {
        PublishedDate = publishedDate;
        Description = description;
        VoucherSeries = voucherSeries;
        VoucherNumber = voucherNumber;
        VoucherItems = voucherItems;
    }

    private VoucherSlimModel()
    {
    }

    [ProtoMember(1)]
    public DateTime PublishedDate { get; set; }

    [ProtoMember(2)]
    public string Description { get; set; }

    [ProtoMember(3)]
    public string VoucherSeries { get; set; }

    [ProtoMember(4)]
    public string VoucherNumber { get; set; }

    [ProtoMember(5)]
    public IReadOnlyCollection<VoucherItemSlimModel> VoucherItems { get; private set; }
}
