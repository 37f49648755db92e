/*
 * Hosts VoucherBasesService with Kestrel on a loopback port that the OS picks, HTTP/2 only, and
 * exposes a code-first client. Disposal closes the channel before stopping the host.
 */
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using System.Net;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases;
using Weltetor.Wildcat.Voucher.Communication.Common.V1.VoucherBases.V0;

namespace Weltetor.Wildcat.Voucher.Stubs.VoucherServer;

/// <summary>
/// Serves the stand-in VoucherBasesService over code-first gRPC (HTTP/2 without TLS) on a free
/// loopback port, and holds a gRPC client of IVoucherBasesService on a channel to it.
/// </summary>
public sealed class VoucherServerHost : IAsyncDisposable
{
    private readonly WebApplication app;
    private readonly GrpcChannel channel;

    private VoucherServerHost(WebApplication app, GrpcChannel channel)
    {
        this.app = app;
        this.channel = channel;
        Client = channel.CreateGrpcService<IVoucherBasesService>();
    }

    public IVoucherBasesService Client { get; }

    public static async Task<VoucherServerHost> StartAsync(IEnumerable<(Guid OutletId, VoucherBasisModel Basis)> bases)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(kestrel =>
            kestrel.Listen(IPAddress.Loopback, 0, listen => listen.Protocols = HttpProtocols.Http2));
        builder.Services.AddCodeFirstGrpc();
        builder.Services.AddSingleton(new VoucherBasesService(bases));
        var app = builder.Build();
        app.MapGrpcService<VoucherBasesService>();
        await app.StartAsync();
        return new VoucherServerHost(app, GrpcChannel.ForAddress(app.Urls.First()));
    }

    public async ValueTask DisposeAsync()
    {
        channel.Dispose();
        await app.DisposeAsync();
    }
}
