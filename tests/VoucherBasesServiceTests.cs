/*
 * Tests each operation of the voucher-basis service end to end over gRPC, plus one protobuf round
 * trip that needs no server. xUnit builds a new instance per test, so each test gets a fresh
 * outlet id, fresh bases at scales 1, 2 and 1, and its own server. That server is started in
 * InitializeAsync and disposed in DisposeAsync.
 */
using Grpc.Core;
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateSettlementReportVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.GetOrCreateVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.Detail;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailList;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailSalesStartDate;
using Weltetor.Wildcat.Voucher.Example;
using Weltetor.Wildcat.Voucher.Stubs.VoucherServer;
using Xunit;

namespace Weltetor.Wildcat.Voucher.Tests;

/// <summary>
/// Each test hosts the stand-in voucher server with three bases of one outlet, published on three
/// days in a row, and calls it through the gRPC client of IVoucherBasesService.
/// </summary>
public class VoucherBasesServiceTests : IAsyncLifetime
{
    private static readonly DateTime FirstDay = new(2026, 12, 7, 23, 0, 0, DateTimeKind.Utc);
    private static readonly DateTime SecondDay = FirstDay.AddDays(1);

    private readonly Guid outletId = Guid.NewGuid();
    private readonly VoucherBasisModel first;
    private readonly VoucherBasisModel second;
    private readonly VoucherBasisModel third;
    private VoucherServerHost server;

    public VoucherBasesServiceTests()
    {
        first = SampleBases.Basis(outletId, "101", FirstDay, 1m);
        second = SampleBases.Basis(outletId, "102", SecondDay, 2m);
        // The third basis is two days after the first, at scale 1.
        third = SampleBases.Basis(outletId, "103", SecondDay.AddDays(1), 1m);
    }

    private IVoucherBasesService Client => server.Client;

    public async Task InitializeAsync() => server = await VoucherServerHost.StartAsync(new[] { (outletId, first), (outletId, second), (outletId, third) });

    public async Task DisposeAsync() => await server.DisposeAsync();

    [Fact]
    public async Task GetVoucherBases_returns_the_bases_published_in_the_range_with_their_content()
    {
        // The bases lie exactly one day apart, so this two-hour window around SecondDay matches
        // only the second.
        var response = await Client.GetVoucherBases(new DetailListVoucherBasisQuery(outletId, SecondDay.AddHours(-1), SecondDay.AddHours(1)));

        var basis = Assert.Single(response.VoucherBases);
        Assert.Equal(second.Id, basis.Id);
        var part = Assert.Single(basis.Parts);
        Assert.Equal(PaymentMethodTypes.Card, part.PaymentMethods[1].PaymentMethodType);
        // Card is the second payment method in SampleBases, and 750 times scale 2 gives 1500.
        Assert.Equal(1500m, part.PaymentMethods[1].Amount.Amount);
        Assert.Equal(DiscountTypes.Percentage, part.Discounts[0].DiscountValue.Type);
        Assert.Equal(10m, part.Discounts[0].DiscountValue.Value);
        // The till's current amount is 500 plus cash of 300 × 2.
        Assert.Equal(1100m, Assert.Single(Assert.Single(basis.Clients).ChangeSums).CurrentAmount.Amount);
        // The receipt total is 1050 × 2.
        Assert.Equal(2100m, Assert.Single(basis.CashInOutTotals).TotalReceipt.Amount);
    }

    [Fact]
    public async Task GetVoucherBasis_returns_the_basis_and_NotFound_at_a_wrong_outlet()
    {
        var basis = (await Client.GetVoucherBasis(new DetailVoucherBasisQuery(first.Id, outletId))).VoucherBasis;

        Assert.Equal("101", basis.VoucherNo);
#pragma warning disable CS0618 // TotalOrderAmount is obsolete, and still sent
        Assert.Equal(0m, basis.TotalOrderAmount.Amount);
        Assert.Equal("SEK", basis.TotalOrderAmount.Currency);
#pragma warning restore CS0618
        // An unknown outlet fails in the outlet lookup, before the basis id is checked.
        var error = await Assert.ThrowsAsync<RpcException>(async () => await Client.GetVoucherBasis(new DetailVoucherBasisQuery(first.Id, Guid.NewGuid())));
        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task CreateVoucher_makes_a_voucher_of_the_basis_lines()
    {
        var voucher = (await Client.CreateVoucher(new CreateVoucherCommand(outletId, second.Id))).Voucher;

        Assert.Equal("102", voucher.VoucherNo);
        Assert.Equal(second.Id, voucher.BasisId);
        // Lines come in the order cash, card, product group, fee, tax. The detail voucher turns
        // each missing side into 0, so the two payment lines carry all the debit: 300 and 750,
        // doubled.
        Assert.Equal(new[] { 600m, 1500m, 0m, 0m, 0m }, voucher.VoucherItems.Select(i => i.Debit));
        // The credits are the product group's 800, the fee's 40 and the tax's 210, each doubled
        // for the second basis.
        Assert.Equal(new[] { 0m, 0m, 1600m, 80m, 420m }, voucher.VoucherItems.Select(i => i.Credit));
    }

    [Fact]
    public async Task CreateSettlementReportVoucher_makes_a_slim_voucher_with_numeric_accounts()
    {
        var voucher = (await Client.CreateSettlementReportVoucher(new CreateSettlementReportVoucherCommand(outletId, first.Id))).Voucher;

        Assert.Equal("101", voucher.VoucherNumber);
        // Slim items carry the account number parsed to a long, in the same line order.
        Assert.Equal(new[] { 1910L, 1580L, 3010L, 3090L, 2611L }, voucher.VoucherItems.Select(i => i.Account));
        var cash = voucher.VoucherItems.First();
        Assert.Equal(300m, cash.Debit);
        // Unlike the detail voucher, the slim one keeps a missing side as null.
        Assert.Null(cash.Credit);
    }

    [Fact]
    public async Task GetVoucherBasisSalesStartDate_is_the_previous_basis_date_and_null_for_the_first()
    {
        var ofSecond = await Client.GetVoucherBasisSalesStartDate(new DetailSalesStartDateQuery(second.Id, outletId));
        var ofFirst = await Client.GetVoucherBasisSalesStartDate(new DetailSalesStartDateQuery(first.Id, outletId));

        Assert.Equal(FirstDay, ofSecond.SalesStartDate);
        // The first basis has nothing published before it, and Max over an empty sequence of
        // nullable dates gives null.
        Assert.Null(ofFirst.SalesStartDate);
    }

    [Fact]
    public void GetOrCreateVoucherCommandResponse_keeps_its_voucher_through_protobuf()
    {
        // The null arguments leave optional members empty. The round trip is checked only on the
        // id, the number and the single item's debit.
        var item = new DetailVoucherItemModel(Guid.NewGuid(), FirstDay, FirstDay, Guid.NewGuid(), 300m, 0m, new VoucherTracking(), null, null, null, null);
        var voucher = new DetailVoucherModel(Guid.NewGuid(), FirstDay, FirstDay, outletId, "Day report 101", null, "101", first.Id,
            BasisTypes.VoucherBasis, new VoucherTracking(), null, null, null, null, null, FirstDay, new List<DetailVoucherItemModel> { item });
        var stream = new MemoryStream();
        Serializer.Serialize(stream, new GetOrCreateVoucherCommandResponse(voucher));
        // Without this rewind, Deserialize would start at the end of the stream and find no bytes
        // to read.
        stream.Position = 0;

        var read = Serializer.Deserialize<GetOrCreateVoucherCommandResponse>(stream).Voucher;

        Assert.Equal(voucher.Id, read.Id);
        Assert.Equal("101", read.VoucherNo);
        Assert.Equal(300m, Assert.Single(read.VoucherItems).Debit);
    }
}
