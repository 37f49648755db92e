/*
 * Represents one line of a voucher with an account id, separate debit and credit amounts, a
 * tracking value and four free-text fields, serialized with protobuf-net by the ProtoMember tags.
 */
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0
{
    [ProtoContract]
    public class VoucherItemDetailModel
    {
        public VoucherItemDetailModel(Guid id, DateTime created, DateTime modified, Guid accountId,
            decimal debit, decimal credit, VoucherTracking tracking, string custom1, string custom2, string custom3, string custom4)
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
        /// protobuf-net builds the object through this constructor and then uses the private
        /// setters; nothing is pre-filled, so string fields absent from the payload stay null.
        /// </summary>
        private VoucherItemDetailModel() { }

        [ProtoMember(1)]
        public Guid Id { get; private set; }

        [ProtoMember(2)]
        public DateTime Created { get; private set; }

        [ProtoMember(3)]
        public DateTime Modified { get; private set; }

        [ProtoMember(4)]
        public Guid AccountId { get; private set; }

        /// <summary>
        /// Debit and Credit are non-nullable here, so an omitted amount reads back as zero, unlike
        /// the nullable amounts in VoucherItemSlimModel.
        /// </summary>
        [ProtoMember(5)]
        public decimal Debit { get; private set; }

        [ProtoMember(6)]
        public decimal Credit { get; private set; }

        [ProtoMember(7)]
        public VoucherTracking Tracking { get; private set; }

        [ProtoMember(8)]
        public string Custom1 { get; private set; }

        [ProtoMember(9)]
        public string Custom2 { get; private set; }

        [ProtoMember(10)]
        public string Custom3 { get; private set; }

        [ProtoMember(11)]
        public string Custom4 { get; private set; }
    }
}
