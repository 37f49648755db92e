using System.Collections.Concurrent;
using Grpc.Core;
using ProtoBuf.Grpc;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateSettlementReportVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.Detail;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailList;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailSalesStartDate;

namespace Weltetor.Wildcat.Voucher.Stubs.VoucherServer;

/// <summary>
/// Stand-in for the voucher server, which these machines don't have: it holds the voucher bases
/// it is given in memory, each with its outlet's id, and computes every answer from them.
/// </summary>
public class VoucherBasesService : IVoucherBasesService
{
    /// <summary>
    /// The one series that this stand-in writes its vouchers in.
    /// </summary>
    public const string VoucherSeries = "A";

    private readonly Dictionary<Guid, List<VoucherBasisModel>> basesByOutlet;

    /// <summary>
    /// The stand-in's chart of accounts: an id for each account number, given when first met.
    /// </summary>
    private readonly ConcurrentDictionary<string, Guid> accountIds = new();

    public VoucherBasesService(IEnumerable<(Guid OutletId, VoucherBasisModel Basis)> bases)
    {
        basesByOutlet = bases.GroupBy(b => b.OutletId)
            .ToDictionary(g => g.Key, g => g.Select(b => b.Basis).ToList());
    }

    public ValueTask<DetailListVoucherBasisQueryResponse> GetVoucherBases(DetailListVoucherBasisQuery query, CallContext context = default)
    {
        var found = OutletBases(query.OutletId)
            .Where(b => b.PublishedDate >= query.PublishedStartDate && b.PublishedDate <= query.PublishedEndDate)
            .ToList();
        return ValueTask.FromResult(new DetailListVoucherBasisQueryResponse(found));
    }

    public ValueTask<DetailVoucherBasisQueryResponse> GetVoucherBasis(DetailVoucherBasisQuery query, CallContext context = default)
    {
        return ValueTask.FromResult(new DetailVoucherBasisQueryResponse(Basis(query.OutletId, query.Id)));
    }

    public ValueTask<CreateVoucherCommandResponse> CreateVoucher(CreateVoucherCommand command, CallContext context = default)
    {
        var basis = Basis(command.OutletId, command.VoucherBasisId);
        var now = DateTime.UtcNow;
        var items = Lines(basis)
            .Select(l => new VoucherItemDetailModel(Guid.NewGuid(), now, now, accountIds.GetOrAdd(l.AccountNumber, _ => Guid.NewGuid()),
                l.Debit ?? 0m, l.Credit ?? 0m, new VoucherTracking(), null, null, null, null))
            .ToList();
        var voucher = new VoucherDetailModel(Guid.NewGuid(), now, now, command.OutletId, basis.Name, null, basis.VoucherNo,
            basis.Id, BasisTypes.VoucherBasis, new VoucherTracking(), null, null, null, null, null, basis.PublishedDate, items);
        return ValueTask.FromResult(new CreateVoucherCommandResponse(voucher));
    }

    /// <summary>
    /// The stand-in holds no settlement reports: it reads SettlementReportId as the id of one of
    /// the outlet's bases, that day's end-of-day summary.
    /// </summary>
    public ValueTask<CreateSettlementReportVoucherCommandResponse> CreateSettlementReportVoucher(CreateSettlementReportVoucherCommand command, CallContext context = default)
    {
        var basis = Basis(command.OutletId, command.SettlementReportId);
        var items = Lines(basis)
            .Select(l => new VoucherItemSlimModel(long.Parse(l.AccountNumber), l.Debit, l.Credit, null, null, null, null, null, null))
            .ToList();
        var voucher = new VoucherSlimModel(basis.PublishedDate.GetValueOrDefault(), basis.Name, VoucherSeries, basis.VoucherNo, items);
        return ValueTask.FromResult(new CreateSettlementReportVoucherCommandResponse(voucher));
    }

    /// <summary>
    /// Sales start where the outlet's basis published last before this one was published.
    /// </summary>
    public ValueTask<DetailSalesStartDateResponse> GetVoucherBasisSalesStartDate(DetailSalesStartDateQuery query, CallContext context = default)
    {
        var basis = Basis(query.OutletId, query.VoucherBasisId);
        var salesStartDate = OutletBases(query.OutletId)
            .Where(b => b.PublishedDate < basis.PublishedDate)
            .Max(b => b.PublishedDate);
        return ValueTask.FromResult(new DetailSalesStartDateResponse(salesStartDate));
    }

    /// <summary>
    /// One line for each amount in the basis' parts: payment methods are debited, product groups,
    /// fees and taxes credited.
    /// </summary>
    private static IEnumerable<(string AccountNumber, decimal? Debit, decimal? Credit)> Lines(VoucherBasisModel basis)
    {
        foreach (var part in basis.Parts)
        {
            foreach (var paymentMethod in part.PaymentMethods)
                yield return (paymentMethod.AccountNumber, paymentMethod.Amount.Amount, null);
            foreach (var productGroup in part.ProductGroups)
                yield return (productGroup.AccountNumber, null, productGroup.AmountExclTax.Amount);
            foreach (var fee in part.Fees)
                yield return (fee.AccountNumber, null, fee.AmountExclTax.Amount);
            foreach (var tax in part.Taxes)
                yield return (tax.AccountNumber, null, tax.TaxAmount.Amount);
        }
    }

    private List<VoucherBasisModel> OutletBases(Guid outletId)
    {
        return basesByOutlet.TryGetValue(outletId, out var bases)
            ? bases
            : throw new RpcException(new Status(StatusCode.NotFound, $"No outlet {outletId}"));
    }

    private VoucherBasisModel Basis(Guid outletId, Guid id)
    {
        return OutletBases(outletId).FirstOrDefault(b => b.Id == id)
            ?? throw new RpcException(new Status(StatusCode.NotFound, $"No voucher basis {id} at outlet {outletId}"));
    }
}
