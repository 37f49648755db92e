/*
 * Holds six aggregate amounts: the payment method total, product group and order fee amounts with
 * and without tax, and the tax amount. VoucherBasisModel.Sum and PartModel.Sum both use this type,
 * one for the whole basis and one per part.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0
{
    [DataContract]
    public class VoucherBasisSummationModel
    {
        /// <summary>
        /// Stores the six amounts as passed; it does not check, for example, that an amount
        /// including tax equals the amount excluding tax plus TaxAmount.
        /// </summary>
        public VoucherBasisSummationModel(MoneyModel paymentMethodAmount, MoneyModel productGroupAmountInclTax, MoneyModel productGroupAmountExclTax, MoneyModel orderFeeAmountInclTax, MoneyModel orderFeeAmountExclTax, MoneyModel taxAmount)
        {
            PaymentMethodAmount = paymentMethodAmount;
            ProductGroupAmountInclTax = productGroupAmountInclTax;
            ProductGroupAmountExclTax = productGroupAmountExclTax;
            OrderFeeAmountInclTax = orderFeeAmountInclTax;
            OrderFeeAmountExclTax = orderFeeAmountExclTax;
            TaxAmount = taxAmount;
        }

        private VoucherBasisSummationModel() { }

        [DataMember(Order = 1)]
        public MoneyModel PaymentMethodAmount { get; set; }

        [DataMember(Order = 2)]
        public MoneyModel ProductGroupAmountInclTax { get; set; }

        [DataMember(Order = 3)]
        public MoneyModel ProductGroupAmountExclTax { get; set; }

        [DataMember(Order = 4)]
        public MoneyModel OrderFeeAmountInclTax { get; set; }

        [DataMember(Order = 5)]
        public MoneyModel OrderFeeAmountExclTax { get; set; }

        [DataMember(Order = 6)]
        public MoneyModel TaxAmount { get; set; }
    }
}
