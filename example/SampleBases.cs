/*
 * Builds one published end-of-day basis in SEK for an outlet, with a fresh id on each call, so the
 * example and the tests can seed the server with several distinct days.
 */
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using Weltetor.Wildcat.Voucher.Communication.Common.V1;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;

namespace Weltetor.Wildcat.Voucher.Example;

/// <summary>
/// Builds an end-of-day voucher basis from the library's models: one income part whose payment
/// methods (cash and card) balance its product group, fee and tax, one client and a cash in/out
/// total. Every amount is the given scale times a day's base amount.
/// </summary>
public static class SampleBases
{
    private static MoneyModel Sek(decimal amount) => new(amount, CurrencyCode.SEK.Code);

    public static VoucherBasisModel Basis(Guid outletId, string voucherNo, DateTime? publishedDate, decimal scale)
    {
        // The order matters: tests read PaymentMethods[1] as the card and expect the voucher lines
        // in this order.
        var paymentMethods = new List<PaymentMethodModel>
        {
            new("cash", PaymentMethodTypes.Cash, Sek(300m * scale), "1910"),
            new("card", PaymentMethodTypes.Card, Sek(750m * scale), "1580")
        };
        // The server credits the second amount of the product group and of the fee, and the tax's
        // third money value. At scale 1 that is 800 + 40 + 210 = 1050, equal to the 300 + 750
        // debited.
        var productGroups = new List<ProductGroupModel> { new(Guid.NewGuid(), "Food", Sek(1000m * scale), Sek(800m * scale), "3010", 12m) };
        var fees = new List<FeeModel> { new(Guid.NewGuid(), "Service", Sek(50m * scale), Sek(40m * scale), "3090", 2m) };
        var taxes = new List<TaxModel> { new(Guid.NewGuid(), TaxTypes.Vat, 25m, Sek(1050m * scale), Sek(840m * scale), Sek(210m * scale), "2611") };
        var discounts = new List<DiscountModel>
        {
            new(Guid.NewGuid(), "Lunch", new DiscountValueModel(new DiscountValue(DiscountTypes.Percentage, 10m)), 3, Sek(100m * scale), Sek(80m * scale))
        };
        var sum = new VoucherBasisSummationModel(Sek(1050m * scale), Sek(1000m * scale), Sek(800m * scale), Sek(50m * scale), Sek(40m * scale), Sek(210m * scale));
        var part = new PartModel(Guid.NewGuid(), sum, VoucherBasisPartTypes.Income, paymentMethods, productGroups, fees, taxes, discounts,
            new List<VoucherModel>(), Sek(100m * scale), Sek(80m * scale), 3);
        // The till's current amount is a fixed 500 plus the cash takings, so at scale 2 it is 500
        // + 600 = 1100.
        var client = new ClientModel(Guid.NewGuid(), "Till 1", 1, new[] { new ChangeSumModel(Sek(500m), Sek(500m + 300m * scale)) });
        // The first two amounts stay unscaled; only the receipt total, 1050 times scale, changes
        // with the day.
        var cashInOut = new CashInOutTotalsModel(outletId, Guid.NewGuid(), Sek(20m), Sek(500m), Sek(1050m * scale));
        var grandTotal = new GrandTotalModel(Sek(1050m * scale), Sek(0m), Sek(1050m * scale));
        // The arguments are positional. The account numbers and zero amounts are the same for
        // every day, and publishedDate may be null.
        return new VoucherBasisModel(Guid.NewGuid(), voucherNo, $"Day report {voucherNo}", VoucherBasisStatuses.Published,
            0, 0, Sek(0m), 1, Sek(1050m * scale), 0, Sek(0m), sum,
            Sek(0m), Sek(1050m * scale), Sek(0m), Sek(1050m * scale), Sek(0m),
            12, 12, 12, 0, 0, 0, grandTotal, grandTotal, publishedDate,
            new List<PartModel> { part }, new List<ClientModel> { client },
            Sek(0m), "2420", 0, new List<CashInOutTotalsModel> { cashInOut }, Sek(0m), "2421", 0);
    }
}
