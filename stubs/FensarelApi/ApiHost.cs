// Stands in for the insurer's backend and the card gateway: hosts every endpoint the app calls, on one base address.
using Microsoft.AspNetCore.Http.Features;

namespace FensarelApi;

public static class ApiHost
{
    public static WebApplication Start(string url)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        builder.Logging.ClearProviders();
        builder.WebHost.UseUrls(url);
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
        var store = new Store(builder.Configuration.GetSection("Rates").Get<Rates>()!);
        builder.Services.AddSingleton(store); // tests read the records through the app's services
        var app = builder.Build();
        foreach (var a in app.Configuration.GetSection("Agents").GetChildren())
            store.Users[a["Email"]!] = new User(a["Email"]!, a["FirstName"]!, a["LastName"]!, a["Password"]!, a["AgentCode"]!, a["AgentCode"]);
        var api = app.MapGroup("/api");
        Accounts.Map(app, api, store);
        Motor.Map(api, store);
        Claims.Map(api, store);
        LifeTravel.Map(app, api, store);
        Payments.Map(app, api, store);
        Gateway.Map(app, app.Configuration.GetSection("Gateway"));
        app.Start();
        return app;
    }

    // Several pages read their answer from the HTTP reason phrase (HTTP/1.1).
    public static IResult Phrase(HttpContext c, string phrase, IResult result)
    {
        c.Features.Get<IHttpResponseFeature>()!.ReasonPhrase = phrase;
        return result;
    }

    public static IResult Fail(HttpContext c, int status, string why) => Phrase(c, why, Results.StatusCode(status));

    // Multipart parts are named "<key>|<kind>" with the quotes written into the name by the pages.
    public static async Task<List<(string Key, string Kind, Upload File)>> Parts(HttpRequest req)
    {
        var list = new List<(string, string, Upload)>();
        if (!req.HasFormContentType) return list;
        IFormCollection form;
        // An empty form (a multipart body with nothing added to it) is one section with no headers, which the form reader refuses.
        try { form = await req.ReadFormAsync(); }
        catch (InvalidDataException) { return list; }
        foreach (var f in form.Files)
        {
            var name = f.Name.Trim('"', '\\');
            var bar = name.LastIndexOf('|');
            using var ms = new MemoryStream();
            await f.CopyToAsync(ms);
            var file = Path.GetFileName(f.FileName.Trim('"', '\\'));
            list.Add((bar < 0 ? name : name[..bar], bar < 0 ? "" : name[(bar + 1)..], new Upload(file, f.ContentType, ms.ToArray())));
        }
        return list;
    }
}

public record Upload(string FileName, string? ContentType, byte[] Bytes);
