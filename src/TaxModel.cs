using Weltetor.Wildcat.Shared.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    /// <summary>
    /// Skatt
    /// </summary>
    [DataContract]
    public class TaxModel
    {
        /// <summary>
        /// Rate is stored as given; nothing here ties TaxAmount to Rate times TaxSaleAmountExclTax.
        /// </summary>
        public TaxModel(Guid taxId, TaxTypes type, decimal rate, MoneyModel taxSaleAmountInclTax, MoneyModel taxSaleAmountExclTax, MoneyModel taxAmount, string accountNumber)
        {
            TaxId = taxId;
            Type = type;
            Rate = rate;
            TaxSaleAmountInclTax = taxSaleAmountInclTax;
            TaxSaleAmountExclTax = taxSaleAmountExclTax;
            TaxAmount = taxAmount;
            AccountNumber = accountNumber;
        }

        /// <summary>
        /// Used by serializers, which set the properties after construction.
        /// </summary>
        private TaxModel() { }

        /// <summary>
        /// Referens till skatten
        /// </summary>
        [DataMember(Order = 1)]
        public Guid TaxId { get; set; }

        /// <summary>
        /// Typ av förteckning
        /// </summary>
        [DataMember(Order = 2)]
        public TaxTypes Type { get; set; }

        /// <summary>
        /// Momssatsen för skatten
        /// </summary>
        [DataMember(Order = 3)]
        public decimal Rate { get; set; }

        /// <summary>
        /// Beloppet som ska beskattas inklusive moms
        /// </summary>
        [DataMember(Order = 4)]
        public MoneyModel TaxSaleAmountInclTax { get; set; }

        /// <summary>
        /// Beloppet som ska beskattas exklusive moms
        /// </summary>
        [DataMember(Order = 5)]
        public MoneyModel TaxSaleAmountExclTax { get; set; }

        /// <summary>
        /// Skattebeloppet
        /// </summary>
        [DataMember(Order = 6)]
        public MoneyModel TaxAmount { get; set; }

        /// <summary>
        /// Referens till skattedetaljer i huvudboken
        /// </summary>
        [DataMember(Order = 7)]
        public string AccountNumber { get; set; }
    }
}
