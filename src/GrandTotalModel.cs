using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Gross, refund and net totals for one kind of sale; the values are stored as given and not
    /// recomputed.
    /// </summary>
    [DataContract]
    public class GrandTotalModel
    {
        public GrandTotalModel(MoneyModel grossAmount, MoneyModel refundAmount, MoneyModel netAmount)
        {
            GrossAmount = grossAmount;
            RefundAmount = refundAmount;
            NetAmount = netAmount;
        }

        /// <summary>
        /// Used by serializers; all amounts stay null until set.
        /// </summary>
        private GrandTotalModel() { }

        /// <summary>
        /// Totalbeloppet av income VB
        /// </summary>
        [DataMember(Order = 1)]
        public MoneyModel GrossAmount { get; set; }

        /// <summary>
        /// Totalbeloppet av refunds
        /// </summary>
        [DataMember(Order = 2)]
        public MoneyModel RefundAmount { get; set; }

        /// <summary>
        /// Skillnaden mellan "GrossAmount" och "RefundAmount"
        /// </summary>
        [DataMember(Order = 3)]
        public MoneyModel NetAmount { get; set; }
    }
}
