using System.Net;
using System.Net.Sockets;
using FormsHost;

namespace Fensarel.Tests;

// One backend stand-in per test process on a free loopback port, named in FENSAREL_API before the app first reads it.
public static class AppFixture
{
    static readonly Lazy<string> Api = new(() =>
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        Environment.SetEnvironmentVariable("FENSAREL_API", url);
        FensarelApi.ApiHost.Start(url);
        return url;
    });

    public static string ApiUrl => Api.Value;

    // A freshly started app on the phone stand-in, talking to the backend stand-in.
    public static Phone Phone()
    {
        _ = Api.Value;
        return FormsHost.Phone.Start();
    }
}
