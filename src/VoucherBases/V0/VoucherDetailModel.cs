/*
 * Describes a voucher and its item lines for protobuf-net, where each ProtoMember number is the
 * field tag on the wire. The public constructor takes every value at once, and the private setters
 * keep the object read-only to other code. protobuf-net instead calls the private parameterless
 * constructor and then fills the properties by tag.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0
{
    [ProtoContract]
    public class VoucherDetailModel
    {
        /// <summary>
        /// voucherItems is stored by reference and may be null; only the parameterless path
        /// guarantees a non-null list.
        /// </summary>
        public VoucherDetailModel(Guid id, DateTime created, DateTime modified, Guid outletId,
            string title, string description, string voucherNo, Guid? basisId, BasisTypes? basisType,
            VoucherTracking tracking, string custom1, string custom2, string custom3, string custom4,
            DateTime? deleted, DateTime? publishedDate, List<VoucherItemDetailModel> voucherItems)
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
            VoucherItems = voucherItems;
        }

        private VoucherDetailModel()
        {
            // protobuf-net appends deserialized items to an existing list by default, so starting
            // with an empty list yields exactly the payload's items, and an empty list rather than
            // null when there are none.
            VoucherItems = new List<VoucherItemDetailModel>();
        }

        [ProtoMember(1)]
        public Guid Id { get; private set; }

        [ProtoMember(2)]
        public DateTime Created { get; private set; }

        [ProtoMember(3)]
        public DateTime Modified { get; private set; }

        [ProtoMember(4)]
        public Guid OutletId { get; private set; }

        [ProtoMember(5)]
        public string Title { get; private set; }

        [ProtoMember(6)]
        public string Description { get; private set; }

        [ProtoMember(7)]
        public string VoucherNo { get; private set; }

        /// <summary>
        /// BasisId and BasisType are both nullable and set independently, so a voucher need not
        /// refer to a basis.
        /// </summary>
        [ProtoMember(8)]
        public Guid? BasisId { get; private set; }

        [ProtoMember(9)]
        public BasisTypes? BasisType { get; private set; }

        [ProtoMember(10)]
        public VoucherTracking Tracking { get; private set; }

        [ProtoMember(11)]
        public string Custom1 { get; private set; }

        [ProtoMember(12)]
        public string Custom2 { get; private set; }

        [ProtoMember(13)]
        public string Custom3 { get; private set; }

        [ProtoMember(14)]
        public string Custom4 { get; private set; }

        [ProtoMember(15)]
        public DateTime? Deleted { get; private set; }

        [ProtoMember(16)]
        public DateTime? PublishedDate { get; private set; }

        [ProtoMember(17)]
        public List<VoucherItemDetailModel> VoucherItems { get; private set; }
    }
}
