/*
 * A compact voucher line keyed by a numeric account, with optional debit and credit amounts, a
 * cost center, a project and four free-text fields, serialized with protobuf-net; unlike the
 * detail model, its setters are public.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0
{
    [ProtoContract]
    public class VoucherItemSlimModel
    {
        public VoucherItemSlimModel(long account, decimal? debit, decimal? credit, string costCenter, string project, string custom1, string custom2, string custom3, string custom4)
        {
            Account = account;
            Debit = debit;
            Credit = credit;
            CostCenter = costCenter;
            Project = project;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
        }

        private VoucherItemSlimModel() { }

        [ProtoMember(1)]
        public long Account { get; set; }

        /// <summary>
        /// Debit and Credit are nullable, so a line can leave either one unset, and readers can
        /// tell a missing amount from a zero amount.
        /// </summary>
        [ProtoMember(2)]

        public decimal? Debit { get; set; }

        [ProtoMember(3)]
        public decimal? Credit { get; set; }

        [ProtoMember(4)]
        public string CostCenter { get; set; }

        [ProtoMember(5)]
        public string Project { get; set; }

        [ProtoMember(6)]
        public string Custom1 { get; set; }

        [ProtoMember(7)]
        public string Custom2 { get; set; }

        [ProtoMember(8)]
        public string Custom3 { get; set; }

        [ProtoMember(9)]
        public string Custom4 { get; set; }
    }
}
