/*
 * Describes one payment method's amount and the account it posts to, as a data contract whose
 * member positions are fixed by the Order values.
 */
using Weltetor.Wildcat.Shared.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    [DataContract]
    public class PaymentMethodModel
    {
        public PaymentMethodModel(string paymentMethodId, PaymentMethodTypes paymentMethodType, MoneyModel amount, string accountNumber)
        {
            PaymentMethodId = paymentMethodId;
            PaymentMethodType = paymentMethodType;
            Amount = amount;
            AccountNumber = accountNumber;
        }

        private PaymentMethodModel() { }

        /// <summary>
        /// Unlike the Guid identifiers in the other models, this id is a plain string, and nothing
        /// here validates its format.
        /// </summary>
        [DataMember(Order = 1)]
        public string PaymentMethodId { get; set; }

        [DataMember(Order = 2)]
        public PaymentMethodTypes PaymentMethodType { get; set; }

        [DataMember(Order = 3)]
        public MoneyModel Amount { get; set; }

        [DataMember(Order = 4)]
        public string AccountNumber { get; set; }
    }
}
