using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Rabatt
    /// </summary>
    [DataContract]
    public class DiscountModel
    {
        /// <summary>
        /// Chains to the private constructor, which is empty, so this adds no defaults.
        /// </summary>
        public DiscountModel(Guid? discountId, string name, DiscountValueModel discountValue, int timesUsed, MoneyModel amountInclTax, MoneyModel amountExclTax) : this()
        {
            DiscountId = discountId;
            Name = name;
            DiscountValue = discountValue;
            TimesUsed = timesUsed;
            AmountInclTax = amountInclTax;
            AmountExclTax = amountExclTax;
        }

        /// <summary>
        /// Used by serializers; no collections or defaults are set here.
        /// </summary>
        private DiscountModel()
        {
        }

        /// <summary>
        /// Referens till rabatten
        /// </summary>
        [DataMember(Order = 1)]
        public Guid? DiscountId { get; set; }

        /// <summary>
        /// Rabattens namn
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// Rabatten värde och typ
        /// </summary>
        [DataMember(Order = 3)]
        public DiscountValueModel DiscountValue { get; set; }


        /// <summary>
        /// Antal gånger rabatten har använts
        /// </summary>
        [DataMember(Order = 4)]
        public int TimesUsed { get; set; }

        /// <summary>
        /// Beloppet som rabatten gäller inklusive moms
        /// </summary>
        [DataMember(Order = 5)]
        public MoneyModel AmountInclTax { get; set; }

        /// <summary>
        /// Beloppet som rabatten gäller exklusive moms
        /// </summary>
        [DataMember(Order = 6)]
        public MoneyModel AmountExclTax { get; set; }
    }
}
