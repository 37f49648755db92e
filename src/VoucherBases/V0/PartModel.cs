/*
 * Groups one part of a voucher basis: a summation, a part type, per-category lists of payment
 * methods, product groups, fees, taxes, discounts and vouchers, and discount totals. All values
 * arrive through the constructor, and the private setters leave only this class or the serializer
 * able to change them afterwards.
 */
using Weltetor.Wildcat.Shared.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0
{
    [DataContract]
    public class PartModel
    {
        /// <summary>
        /// Each list is stored by reference rather than copied, so later additions to a passed list
        /// also change this part; a null list is stored as null.
        /// </summary>
        public PartModel(
            Guid id,
            VoucherBasisSummationModel sum,
            VoucherBasisPartTypes type,
            List<PaymentMethodModel> paymentMethods,
            List<ProductGroupModel> productGroups,
            List<FeeModel> fees,
            List<TaxModel> taxes,
            List<DiscountModel> discounts,
            List<VoucherModel> vouchers,
            MoneyModel totalDiscountAmountInclTax, MoneyModel totalDiscountAmountExclTax, int numberOfDiscountUsages)
        {
            Id = id;
            Sum = sum;
            Type = type;
            PaymentMethods = paymentMethods;
            ProductGroups = productGroups;
            Fees = fees;
            Taxes = taxes;
            Discounts = discounts;
            Vouchers = vouchers;
            TotalDiscountAmountInclTax = totalDiscountAmountInclTax;
            TotalDiscountAmountExclTax = totalDiscountAmountExclTax;
            NumberOfDiscountUsages = numberOfDiscountUsages;
        }

        /// <summary>
        /// Deserialization starts from this constructor and fills the private setters; unlike
        /// VoucherDetailModel, no list is pre-created, so a list absent from the payload stays
        /// null.
        /// </summary>
        private PartModel() { }

        [DataMember(Order = 1)]
        public Guid Id { get; private set; }

        [DataMember(Order = 2)]
        public VoucherBasisSummationModel Sum { get; private set; }

        [DataMember(Order = 3)]
        public VoucherBasisPartTypes Type { get; private set; }

        [DataMember(Order = 4)]
        public List<PaymentMethodModel> PaymentMethods { get; private set; }

        [DataMember(Order = 5)]
        public List<ProductGroupModel> ProductGroups { get; private set; }

        [DataMember(Order = 6)]
        public List<FeeModel> Fees { get; private set; }

        [DataMember(Order = 7)]
        public List<TaxModel> Taxes { get; private set; }

        /// <summary>
        /// The discount totals and the usage count below are passed in separately and are not
        /// computed from this list.
        /// </summary>
        [DataMember(Order = 8)]
        public List<DiscountModel> Discounts { get; private set; }

        [DataMember(Order = 9)]
        public List<VoucherModel> Vouchers { get; private set; }

        /// <summary>
        /// Details for the total discount for all usages of the discount, including tax
        /// </summary>
        [DataMember(Order = 10)]
        public MoneyModel TotalDiscountAmountInclTax { get; private set; }

        /// <summary>
        /// Details for the total discount for all usages of the discount, excluding tax
        /// </summary>
        [DataMember(Order = 11)]
        public MoneyModel TotalDiscountAmountExclTax { get; private set; }

        /// <summary>
        /// Number of times the discount has been used. 
        /// </summary>
        [DataMember(Order = 12)]
        public int NumberOfDiscountUsages { get; private set; }
    }
}
