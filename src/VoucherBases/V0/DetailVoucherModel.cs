/*
 * Defines the protobuf-net message for a whole voucher: its id, timestamps, outlet id, descriptive
 * text, an optional basis reference, tracking data, free-text fields and its item messages.
 * Callers build it in one step through the full constructor. On decode, protobuf-net uses the
 * private parameterless constructor and fills each tagged member. Items nest as
 * DetailVoucherItemModel messages, so a change to that contract also changes this payload.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;

[ProtoContract]
public class DetailVoucherModel
{
    #region Constructors
    public DetailVoucherModel(Guid id, DateTime created, DateTime modified, Guid outletId, string? title, string? description, string? voucherNo, Guid? basisId, BasisTypes? basisType, VoucherTracking tracking, string? custom1, string? custom2, string? custom3, string? custom4, DateTime? deleted, DateTime? publishedDate, List<DetailVoucherItemModel> voucherItems)
    {
        Id = id;
        Created = created;
        Modified = modified;
        OutletId = outletId;
        Title = title;
        Description = description;
        VoucherNo = voucherNo;
        BasisId = basisId;
        BasisType = basisType;
        Tracking = tracking;
        Custom1 = custom1;
        Custom2 = custom2;
        Custom3 = custom3;
        Custom4 = custom4;
        Deleted = deleted;
        PublishedDate = publishedDate;
        // Stores the caller's list reference rather than a copy, so later changes to that list
        // show through this property.
        VoucherItems = voucherItems;
    }

    private DetailVoucherModel() { }
    #endregion

    #region Properties
    [ProtoMember(1)]
    public Guid Id { get; private set; }

    [ProtoMember(2)]
    public DateTime Created { get; private set; }

    [ProtoMember(3)]
    public DateTime Modified { get; private set; }

    [ProtoMember(4)]
    public Guid OutletId { get; private set; }

    [ProtoMember(5)]
    public string? Title { get; private set; }

    [ProtoMember(6)]
    public string? Description { get; private set; }

    [ProtoMember(7)]
    public string? VoucherNo { get; }

    /// <summary>
    /// BasisId and BasisType have separate tags and nothing here ties them together, so one can be
    /// set while the other is null.
    /// </summary>
    [ProtoMember(8)]
    public Guid? BasisId { get; private set; }

    [ProtoMember(9)]
    public BasisTypes? BasisType { get; private set; }

    [ProtoMember(10)]
    public VoucherTracking Tracking { get; private set; }

    [ProtoMember(11)]
    public string? Custom1 { get; private set; }

    [ProtoMember(12)]
    public string? Custom2 { get; private set; }

    [ProtoMember(13)]
    public string? Custom3 { get; private set; }

    [ProtoMember(14)]
    public string? Custom4 { get; private set; }

    [ProtoMember(15)]
    public DateTime? Deleted { get; private set; }

    [ProtoMember(16)]
    public DateTime? PublishedDate { get; private set; }

    /// <summary>
    /// Tag 17 carries the items as a repeated field, and tags 1 to 17 must keep their numbers for
    /// existing payloads to decode.
    /// </summary>
    [ProtoMember(17)]
    public List<DetailVoucherItemModel> VoucherItems { get; private set; }
    #endregion
}
