using System.Net;
using System.Net.Sockets;
using FormsHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace Fensarel.Tests;

// One backend stand-in per test process on a free loopback port, named in FENSAREL_API before the app first reads it.
public static class AppFixture
{
    static readonly Lazy<(string Url, WebApplication App)> Api = new(() =>
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        Environment.SetEnvironmentVariable("FENSAREL_API", url);
        return (url, FensarelApi.ApiHost.Start(url));
    });

    public static string ApiUrl => Api.Value.Url;

    // The backend stand-in's records, read in-process.
    public static FensarelApi.Store Store => Api.Value.App.Services.GetRequiredService<FensarelApi.Store>();

    // A freshly started app on the phone stand-in, talking to the backend stand-in.
    public static Phone Phone()
    {
        _ = Api.Value;
        return FormsHost.Phone.Start();
    }
}
