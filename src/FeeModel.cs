using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Pålägg
    /// </summary>
    [DataContract]
    public class FeeModel
    {
        /// <summary>
        /// Count is decimal, not int, so fractional counts pass through unchanged.
        /// </summary>
        public FeeModel(Guid feeId, string feeName, MoneyModel amountInclTax, MoneyModel amountExclTax, string accountNumber, decimal count)
        {
            FeeId = feeId;
            FeeName = feeName;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            AccountNumber = accountNumber;
            Count = count;
        }

        /// <summary>
        /// Used by serializers, which set the properties after construction.
        /// </summary>
        private FeeModel() { }

        /// <summary>
        /// Referens till pålägget
        /// </summary>
        [DataMember(Order = 1)]
        public Guid FeeId { get; set; }

        /// <summary>
        /// Pålaggets namn
        /// </summary>
        [DataMember(Order = 2)]
        public string FeeName { get; set; }

        /// <summary>
        /// Beloppet som pålaget gäller inklusive moms
        /// </summary>
        [DataMember(Order = 3)]
        public MoneyModel AmountInclTax { get; set; }

        /// <summary>
        /// Beloppet som pålaget gäller exklusive moms
        /// </summary>
        [DataMember(Order = 4)]
        public MoneyModel AmountExclTax { get; set; }

        /// <summary>
        /// Referens till belastningskontot för avdelningen
        /// </summary>
        [DataMember(Order = 5)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Antal åsatta pålägg
        /// </summary>
        [DataMember(Order = 6)]
        public decimal Count { get; set; }
    }
}
