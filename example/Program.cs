/*
 * Loads three end-of-day bases of one outlet into an in-process voucher server and calls each
 * operation of its gRPC client once, printing the answers. Await using keeps the server up until
 * the last call.
 */
using Grpc.Core;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateSettlementReportVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.Detail;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailList;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailSalesStartDate;
using Weltetor.Wildcat.Voucher.Example;
using Weltetor.Wildcat.Voucher.Stubs.VoucherServer;

// Three end-of-day bases of one outlet, served by the stand-in voucher server and called over gRPC.
var outletId = Guid.NewGuid();
var monday = SampleBases.Basis(outletId, "101", new DateTime(2026, 12, 7, 23, 0, 0, DateTimeKind.Utc), 1m);
var tuesday = SampleBases.Basis(outletId, "102", new DateTime(2026, 12, 8, 23, 0, 0, DateTimeKind.Utc), 2m);
var wednesday = SampleBases.Basis(outletId, "103", new DateTime(2026, 12, 9, 23, 0, 0, DateTimeKind.Utc), 1.5m);
// Each tuple pairs a basis with its outlet, and the server groups the bases by outlet id, so any
// other outlet id is unknown to it.
await using var server = await VoucherServerHost.StartAsync(new[] { (outletId, monday), (outletId, tuesday), (outletId, wednesday) });
var client = server.Client;

// Only bases published within the range are kept. Monday's 23:00 on 7 December falls before the
// start, so Tuesday and Wednesday should be listed.
var list = await client.GetVoucherBases(new DetailListVoucherBasisQuery(outletId, new DateTime(2026, 12, 8), new DateTime(2026, 12, 10)));
Console.WriteLine($"GetVoucherBases 2026-12-08..2026-12-10: {list.VoucherBases.Count} found");
foreach (var basis in list.VoucherBases)
    Console.WriteLine($"  {basis.VoucherNo} {basis.Name}: paid {basis.Sum.PaymentMethodAmount.Amount} {basis.Sum.PaymentMethodAmount.Currency}, {basis.Parts.Count} part(s), {basis.Clients.Count} client(s)");

var detail = (await client.GetVoucherBasis(new DetailVoucherBasisQuery(tuesday.Id, outletId))).VoucherBasis;
// SampleBases gives every basis exactly one part with one discount, so index 0 is present.
var part = detail.Parts[0];
Console.WriteLine($"GetVoucherBasis {detail.VoucherNo}: {detail.Status}, published {detail.PublishedDate:u}");
Console.WriteLine($"  {part.Type}: {string.Join(", ", part.PaymentMethods.Select(p => $"{p.PaymentMethodType} {p.Amount.Amount}"))}; discount {part.Discounts[0].Name} {part.Discounts[0].DiscountValue.Value} ({part.Discounts[0].DiscountValue.Type})");

// Tuesday is built at scale 2, so the items should read debit 600 for cash and 1500 for card, then
// credit 1600, 80 and 420, with zero on the unused side.
var voucher = (await client.CreateVoucher(new CreateVoucherCommand(outletId, tuesday.Id))).Voucher;
Console.WriteLine($"CreateVoucher: voucher {voucher.VoucherNo} \"{voucher.Title}\" from {voucher.BasisType} {voucher.BasisId}");
foreach (var item in voucher.VoucherItems)
    Console.WriteLine($"  account {item.AccountId}: debit {item.Debit}, credit {item.Credit}");

// Wednesday's basis id is passed as the settlement report id, and the server reads it as a basis.
// The slim items keep null on the unused side, hence the dash.
var slim = (await client.CreateSettlementReportVoucher(new CreateSettlementReportVoucherCommand(outletId, wednesday.Id))).Voucher;
Console.WriteLine($"CreateSettlementReportVoucher: {slim.VoucherSeries}{slim.VoucherNumber} \"{slim.Description}\" {slim.PublishedDate:yyyy-MM-dd}");
foreach (var item in slim.VoucherItems)
    Console.WriteLine($"  {item.Account}: debit {item.Debit?.ToString() ?? "-"}, credit {item.Credit?.ToString() ?? "-"}");

foreach (var basis in new[] { monday, wednesday })
{
    // Monday has no earlier basis, so its start is null. Wednesday's start is Tuesday's publish
    // time.
    var start = await client.GetVoucherBasisSalesStartDate(new DetailSalesStartDateQuery(basis.Id, outletId));
    Console.WriteLine($"GetVoucherBasisSalesStartDate {basis.VoucherNo}: {start.SalesStartDate?.ToString("u") ?? "none (the outlet's first)"}");
}

try
{
    // A new random outlet id is unknown to the server, which answers with NotFound as an
    // RpcException.
    await client.GetVoucherBasis(new DetailVoucherBasisQuery(tuesday.Id, Guid.NewGuid()));
}
catch (RpcException e)
{
    Console.WriteLine($"GetVoucherBasis at a wrong outlet: {e.StatusCode}");
}
