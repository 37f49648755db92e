/*
 * Pairs an amount with a currency code string for the money fields of the other models; nothing
 * here checks that the two belong together.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    [DataContract]
    public class MoneyModel
    {
        public MoneyModel(decimal amount, string currency)
        {
            Amount = amount;
            Currency = currency;
        }

        private MoneyModel() { }

        [DataMember(Order = 1)]
        public decimal Amount { get; set; }

        [DataMember(Order = 2)]
        public string Currency { get; set; }
    }
}
