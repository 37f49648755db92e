/*
 * Pairs a starting and a current amount of change money as a data contract; the constructor stores
 * both MoneyModel references as passed, without checking for null.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    [DataContract]
    public class ChangeSumModel
    {
        public ChangeSumModel(MoneyModel startingAmount, MoneyModel currentAmount)
        {
            StartingAmount = startingAmount;
            CurrentAmount = currentAmount;
        }

        private ChangeSumModel() { }

        [DataMember(Order = 1)]
        public MoneyModel StartingAmount { get; set; }
        [DataMember(Order = 2)]
        public MoneyModel CurrentAmount { get; set; }
    }
}
