using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Varugrupp
    /// </summary>
    [DataContract]
    public class ProductGroupModel
    {
        /// <summary>
        /// Count is decimal, not int, so fractional quantities pass through unchanged.
        /// </summary>
        public ProductGroupModel(Guid productGroupId, string productGroupName, MoneyModel amountInclTax, MoneyModel amountExclTax, string accountNumber, decimal count)
        {
            ProductGroupId = productGroupId;
            ProductGroupName = productGroupName;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
            AccountNumber = accountNumber;
            Count = count;
        }

        /// <summary>
        /// Used by serializers, which set the properties after construction.
        /// </summary>
        private ProductGroupModel() { }

        /// <summary>
        /// Referens till varugruppen
        /// </summary>
        [DataMember(Order = 1)]
        public Guid ProductGroupId { get; set; }

        /// <summary>
        /// Varugruppens namn
        /// </summary>
        [DataMember(Order = 2)]
        public string ProductGroupName { get; set; }

        /// <summary>
        /// Beloppet som varugruppen gäller inklusive moms
        /// </summary>
        [DataMember(Order = 3)]
        public MoneyModel AmountInclTax { get; set; }

        /// <summary>
        /// Beloppet som varugruppen gäller exklusive moms
        /// </summary>
        [DataMember(Order = 4)]
        public MoneyModel AmountExclTax { get; set; }

        /// <summary>
        /// Referens till försäljningskontot för avdelningen
        /// </summary>
        [DataMember(Order = 5)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Antal varugruppen meddelas
        /// </summary>
        [DataMember(Order = 6)]
        public decimal Count { get; set; }
    }
}
