/*
 * Carries one voucher line as a protobuf-net contract: an account id, separate debit and credit
 * amounts, tracking data and four optional free-text fields. Callers fill every member at once
 * through the public constructor. On decode, the serializer creates an empty instance through the
 * private parameterless constructor and sets each member through its private setter.
 */
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;

[ProtoContract]
public class DetailVoucherItemModel
{
    #region Constructors
    public DetailVoucherItemModel(Guid id, DateTime created, DateTime modified, Guid accountId, decimal debit, decimal credit, VoucherTracking tracking, string? custom1, string? custom2, string? custom3, string? custom4)
    {
        Id = id;
        Created = created;
        Modified = modified;
        AccountId = accountId;
        Debit = debit;
        Credit = credit;
        Tracking = tracking;
        Custom1 = custom1;
        Custom2 = custom2;
        Custom3 = custom3;
        Custom4 = custom4;
    }

    /// <summary>
    /// protobuf-net by default builds the object through this constructor before writing each
    /// tagged member, so removing it breaks deserialization.
    /// </summary>
    private DetailVoucherItemModel() { }
    #endregion

    #region Properties
    /// <summary>
    /// Tags 1 to 11 are the wire field numbers, and renumbering or reusing one makes existing
    /// payloads decode into the wrong member.
    /// </summary>
    [ProtoMember(1)]
    public Guid Id { get; private set; }

    [ProtoMember(2)]
    public DateTime Created { get; private set; }

    [ProtoMember(3)]
    public DateTime Modified { get; private set; }

    [ProtoMember(4)]
    public Guid AccountId { get; private set; }

    [ProtoMember(5)]
    public decimal Debit { get; private set; }

    [ProtoMember(6)]
    public decimal Credit { get; private set; }

    [ProtoMember(7)]
    public VoucherTracking Tracking { get; private set; }

    [ProtoMember(8)]
    public string? Custom1 { get; private set; }

    [ProtoMember(9)]
    public string? Custom2 { get; private set; }

    [ProtoMember(10)]
    public string? Custom3 { get; private set; }

    [ProtoMember(11)]
    public string? Custom4 { get; private set; }
    #endregion
}
