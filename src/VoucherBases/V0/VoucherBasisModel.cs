/*
 * Summarizes one voucher basis as a report-style data contract: status and counters, receipt-copy
 * counts with their sums, order, check and checkout totals and refunds, optional grand totals,
 * per-part breakdowns, per-client change data, cash in/out totals, and overdue gift card and
 * wallet balances with their accounts. The constructor copies almost every argument straight into
 * a property. The exceptions are TotalOrderAmount, which it fixes at zero, and the two
 * reference-number properties, which it leaves unset. Each member's serialized position follows
 * its Order value, not the order in which it is declared.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0
{
    [DataContract]
    public class VoucherBasisModel
    {
        /// <summary>
        /// Receipt-copy parameters come in count-and-sum pairs, for example
        /// numberOfCheckReceiptCopies with checkReceiptCopiesSum; the constructor does not check
        /// that a sum is zero when its count is zero, or that the totals match the parts.
        /// </summary>
        public VoucherBasisModel(
            Guid id,
            string voucherNo,
            string name,
            VoucherBasisStatuses status,
            int numberOfOpenChecks,
            int numberOfOrderReceiptCopies, MoneyModel orderReceiptCopiesSum,
            int numberOfCheckReceiptCopies, MoneyModel checkReceiptCopiesSum,
            int numberOfCheckoutReceiptCopies, MoneyModel checkoutReceiptCopiesSum,
            VoucherBasisSummationModel sum,
            MoneyModel totalOrderRefundAmount,
            MoneyModel totalCheckAmount,
            MoneyModel totalCheckRefundAmount,
            MoneyModel totalCheckoutAmount,
            MoneyModel totalCheckoutRefundAmount,
            int numberOfOrders,
            int numberOfChecks,
            int numberOfCheckouts,
            int numberOfOrderRefunds,
            int numberOfCheckRefunds,
            int numberOfCheckoutRefunds,
            GrandTotalModel? checkTotals, GrandTotalModel? checkoutTotals,
            DateTime? publishedDate,
            List<PartModel> parts,
            List<ClientModel> clients,
            MoneyModel overdueGiftCardsBalance,
            string overdueGiftCardsAccount,
            int overdueGiftCardsCount,
            List<CashInOutTotalsModel> cashInOutTotals,
            MoneyModel overdueWalletsAmount,
            string overdueWalletsAccount,
            int overdueWalletsCount)
        {
            Id = id;
            VoucherNo = voucherNo;
            Name = name;
            Status = status;
            NumberOfOpenChecks = numberOfOpenChecks;
            NumberOfOrderReceiptCopies = numberOfOrderReceiptCopies;
            OrderReceiptCopiesSum = orderReceiptCopiesSum;
            NumberOfCheckReceiptCopies = numberOfCheckReceiptCopies;
            CheckReceiptCopiesSum = checkReceiptCopiesSum;
            NumberOfCheckoutReceiptCopies = numberOfCheckoutReceiptCopies;
            CheckoutReceiptCopiesSum = checkoutReceiptCopiesSum;
            Sum = sum;
            // TotalOrderAmount has no constructor parameter and is always created as zero in SEK,
            // whatever currency the other amounts use; a caller that needs another value must set
            // the property afterwards, and the Obsolete marker makes the compiler warn at each
            // such use.
            TotalOrderAmount = new MoneyModel(decimal.Zero, CurrencyCode.SEK.Code);
            TotalOrderRefundAmount = totalOrderRefundAmount;
            TotalCheckAmount = totalCheckAmount;
            TotalCheckRefundAmount = totalCheckRefundAmount;
            TotalCheckoutAmount = totalCheckoutAmount;
            TotalCheckoutRefundAmount = totalCheckoutRefundAmount;
            NumberOfOrders = numberOfOrders;
            NumberOfChecks = numberOfChecks;
            NumberOfCheckouts = numberOfCheckouts;
            NumberOfOrderRefunds = numberOfOrderRefunds;
            NumberOfCheckRefunds = numberOfCheckRefunds;
            NumberOfCheckoutRefunds = numberOfCheckoutRefunds;
            // Both grand totals are nullable and stored as given, so a basis may carry check
            // totals, checkout totals, both or neither.
            CheckTotals = checkTotals;
            CheckoutTotals = checkoutTotals;
            PublishedDate = publishedDate;
            Parts = parts;
            Clients = clients;
            OverdueGiftCardsBalance = overdueGiftCardsBalance;
            OverdueGiftCardsAccount = overdueGiftCardsAccount;
            OverdueGiftCardsCount = overdueGiftCardsCount;
            CashInOutTotals = cashInOutTotals;
            OverdueWalletsAmount = overdueWalletsAmount;
            OverdueWalletsAccount = overdueWalletsAccount;
            OverdueWalletsCount = overdueWalletsCount;
        }

        /// <summary>
        /// Deserialization path: no property is set here, so reference members stay null until the
        /// serializer assigns them, including TotalOrderAmount, which does not get the zero-SEK
        /// value the public constructor gives it.
        /// </summary>
        private VoucherBasisModel() { }

        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public string VoucherNo { get; set; }

        [DataMember(Order = 3)]
        public string Name { get; set; }

        [DataMember(Order = 4)]
        public VoucherBasisStatuses Status { get; set; }

        /// <summary>
        /// Number of orders that are in status Open or Closed but not yet Checked out at time (PublishedDate value)
        /// in the header of the report.
        /// </summary>
        [DataMember(Order = 5)]
        public int NumberOfOpenChecks { get; set; }

        [DataMember(Order = 6)]
        public int NumberOfOrderReceiptCopies { get; set; }

        [DataMember(Order = 7)]
        public MoneyModel OrderReceiptCopiesSum { get; set; }

        [DataMember(Order = 8)]
        public int NumberOfCheckReceiptCopies { get; set; }

        [DataMember(Order = 9)]
        public MoneyModel CheckReceiptCopiesSum { get; set; }

        [DataMember(Order = 10)]
        public int NumberOfCheckoutReceiptCopies { get; set; }

        [DataMember(Order = 11)]
        public MoneyModel CheckoutReceiptCopiesSum { get; set; }

        [DataMember(Order = 12)]
        public VoucherBasisSummationModel Sum { get; set; }

        /// <summary>
        /// The member still serializes at Order 13 despite the Obsolete marker, so readers of the
        /// contract keep receiving it.
        /// </summary>
        [Obsolete("Will not be incldued in future versions")]
        [DataMember(Order = 13)]
        public MoneyModel TotalOrderAmount { get; set; }

        [DataMember(Order = 14)]
        public MoneyModel TotalOrderRefundAmount { get; set; }

        [DataMember(Order = 15)]
        public MoneyModel TotalCheckAmount { get; set; }

        [DataMember(Order = 16)]
        public MoneyModel TotalCheckRefundAmount { get; set; }

        [DataMember(Order = 17)]
        public MoneyModel TotalCheckoutAmount { get; set; }

        [DataMember(Order = 18)]
        public MoneyModel TotalCheckoutRefundAmount { get; set; }

        /// <summary>
        /// Orders 37 and 38 are declared here but serialize after Order 36; the constructor never
        /// sets them, so they stay null unless assigned through the setter or read from a payload.
        /// </summary>
        [DataMember(Order = 37)]
        public long? LowestReferenceNumber { get; set; }

        [DataMember(Order = 38)]
        public long? HighestReferenceNumber { get; set; }

        [DataMember(Order = 19)]
        public int NumberOfOrders { get; set; }

        [DataMember(Order = 20)]
        public int NumberOfChecks { get; set; }

        [DataMember(Order = 21)]
        public int NumberOfCheckouts { get; set; }

        [DataMember(Order = 22)]
        public int NumberOfOrderRefunds { get; set; }

        [DataMember(Order = 23)]
        public int NumberOfCheckRefunds { get; set; }

        [DataMember(Order = 24)]
        public int NumberOfCheckoutRefunds { get; set; }

        [DataMember(Order = 25)]
        public GrandTotalModel? CheckTotals { get; set; }

        [DataMember(Order = 26)]
        public GrandTotalModel? CheckoutTotals { get; set; }

        [DataMember(Order = 27)]
        public DateTime? PublishedDate { get; set; }

        /// <summary>
        /// Parts and Clients keep the caller's list instances, so changes made to those lists after
        /// construction appear here.
        /// </summary>
        [DataMember(Order = 28)]
        public List<PartModel> Parts { get; set; }

        [DataMember(Order = 29)]
        public List<ClientModel> Clients { get; set; }

        /// <summary>
        /// Balance, account and count for overdue gift cards are three independent values, and the
        /// count is not derived from the balance.
        /// </summary>
        [DataMember(Order = 30)]
        public MoneyModel OverdueGiftCardsBalance { get; set; }

        [DataMember(Order = 31)]
        public string OverdueGiftCardsAccount { get; set; }

        [DataMember(Order = 32)]
        public int OverdueGiftCardsCount { get; set; }

        /// <summary>
        /// Each entry carries its own outlet and tenant-user ids, and nothing here prevents two
        /// entries with the same pair.
        /// </summary>
        [DataMember(Order = 33)]
        public List<CashInOutTotalsModel> CashInOutTotals { get; set; }

        /// <summary>
        /// Förfallet wallet belopp
        /// </summary>
        [DataMember(Order = 34)]
        public MoneyModel OverdueWalletsAmount { get; set; }

        /// <summary>
        /// Konto för förfallet wallet belopp
        /// </summary>
        [DataMember(Order = 35)]
        public string OverdueWalletsAccount { get; set; }

        /// <summary>
        /// Antal transaktioner som åskådliggör "förfallet wallet belopp"
        /// </summary>
        [DataMember(Order = 36)]
        public int OverdueWalletsCount { get; set; }
    }
}
