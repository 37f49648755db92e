/*
 * A code-first gRPC contract for voucher bases, called through protobuf-net.Grpc, with two reads
 * of voucher bases, a lookup of a basis's sales start date, and two commands that create vouchers.
 * Each operation takes one request object and returns a ValueTask of its matching reply, so the
 * imported request and response classes define the messages. Every request carries an outlet
 * identifier.
 */
using ProtoBuf.Grpc;
using System.ServiceModel;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateSettlementReportVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Commands.CreateVoucher;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.Detail;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailList;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0.Queries.DetailSalesStartDate;

namespace Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases;

[ServiceContract]
public interface IVoucherBasesService
{
    /// <summary>
    /// CallContext defaults, so callers may leave it out; when it is given, it carries per-call
    /// options such as cancellation and headers.
    /// </summary>
    ValueTask<DetailListVoucherBasisQueryResponse> GetVoucherBases(DetailListVoucherBasisQuery query, CallContext context = default);
    ValueTask<DetailVoucherBasisQueryResponse> GetVoucherBasis(DetailVoucherBasisQuery query, CallContext context = default);
    ValueTask<CreateVoucherCommandResponse> CreateVoucher(CreateVoucherCommand command, CallContext context = default);
    ValueTask<CreateSettlementReportVoucherCommandResponse> CreateSettlementReportVoucher(CreateSettlementReportVoucherCommand command, CallContext context = default);
    ValueTask<DetailSalesStartDateResponse> GetVoucherBasisSalesStartDate(DetailSalesStartDateQuery query, CallContext context = default);
}
