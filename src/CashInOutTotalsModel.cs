/*
 * Carries one outlet-and-user pair of cash totals as a data contract; the constructor stores the
 * five values unchanged, and the serializer places each member by its Order value.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1
{
    [DataContract]
    public class CashInOutTotalsModel
    {
        public CashInOutTotalsModel(Guid outletId, Guid tenantUserId, MoneyModel totalOut, MoneyModel totalIn, MoneyModel totalReceipt)
        {
            OutletId = outletId;
            TenantUserId = tenantUserId;
            TotalOut = totalOut;
            TotalIn = totalIn;
            TotalReceipt = totalReceipt;
        }

        private CashInOutTotalsModel() { }

        [DataMember(Order = 1)]
        public Guid OutletId { get; set; }
        [DataMember(Order = 2)]
        public Guid TenantUserId { get; set; }
        /// <summary>
        /// No member uses Order 3; Order values only need to be unique, so 4, 5 and 6 still
        /// serialize in that sequence.
        /// </summary>
        [DataMember(Order = 4)]
        public MoneyModel TotalOut { get; set; }
        [DataMember(Order = 5)]
        public MoneyModel TotalIn { get; set; }
        [DataMember(Order = 6)]
        public MoneyModel TotalReceipt { get; set; }
    }
}
