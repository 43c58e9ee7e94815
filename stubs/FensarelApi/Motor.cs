// Stands in for the insurer's backend: motor quotes, customer and vehicle records, vehicle photos and the purchase stage.
namespace FensarelApi;

public record CalculateIn(string? Email, string? Gender, string? Telephone, string? Product, string? DateOfBirth, string? VehicleSize, decimal VehicleValue);
public record Customer(string? Email, string? Gender, string? Telephone, string? Surname, string? Othernames, string? Title, string? DateOfBirth, string? State, string? LGA, string? Address);
public record Vehicle(string? Email, string? Product, string? RegistrationNumber, string? ChasisNumber, string? EngineNumber, string? YearManufactured,
    string? CommencementDate, string? Make, string? Model, string? Colour, string? VehicleSize, string? Usage, decimal VehicleValue);
public record Installments(List<decimal> Totals);
public record Trackability(bool IsTrackable, decimal TrackingFees);
public record ThirdPartyQuote(decimal Price);
public record TrackIn(string? Email, string? RegistrationNumber);

public partial class Store
{
    public readonly Dictionary<string, Customer> Customers = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Vehicle> Vehicles = new();
    public const string ThirdParty = "3rd Party";
    public static readonly string[] Views = { "DiagonalView", "ChasisView", "FrontView", "RearView", "LeftView", "RightView", "VehicleLicense" };

    public Installments? Quote(Vehicle v) =>
        MotorQuote(v.Product, v.VehicleValue, Customers.GetValueOrDefault(v.Email ?? "")?.DateOfBirth) is { } q ? new(q.Select(x => x.Premium).ToList()) : null;

    public Policy? Insured(string? reg) => Policies.FirstOrDefault(p => p.RegNo != null && Key(p.RegNo) == Key(reg) && p.To >= DateTime.Today);
}

public static class Motor
{
    public static void Map(RouteGroupBuilder api, Store s)
    {
        api.MapPost("/Calculate", (CalculateIn q, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (q.Product == Store.ThirdParty)
                    return s.ThirdPartyPrice(q.VehicleSize) is decimal p ? Results.Json(new ThirdPartyQuote(p)) : ApiHost.Fail(c, 400, "Unknown vehicle size");
                return s.MotorQuote(q.Product, q.VehicleValue, q.DateOfBirth) is { } r
                    ? Results.Json(new Installments(r.Select(x => x.Premium).ToList()))
                    : ApiHost.Fail(c, 400, "Enter a known product and the vehicle value");
            }
        });

        Delegate customer = (Customer cu, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (string.IsNullOrWhiteSpace(cu.Email) || string.IsNullOrWhiteSpace(cu.Surname) || string.IsNullOrWhiteSpace(cu.Telephone))
                    return ApiHost.Fail(c, 400, "Email, surname and telephone are required");
                s.Customers[cu.Email.Trim()] = cu with { Email = cu.Email.Trim() };
                return Results.Ok();
            }
        };
        api.MapPost("/CustomerInfo", customer);
        api.MapPut("/CustomerInfo", customer);

        api.MapPost("/CustomerPhoto", async (HttpContext c, HttpRequest r) =>
        {
            var parts = await ApiHost.Parts(r);
            lock (s.Gate)
            {
                if (parts.Count == 0 || parts.Any(p => !s.Customers.ContainsKey(p.Key))) return ApiHost.Fail(c, 404, "Customer details not found");
                foreach (var (key, kind, file) in parts) s.Save(key, kind, file);
                return Results.Ok();
            }
        });

        api.MapPost("/VehicleInfo", (Vehicle v, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (!s.Customers.ContainsKey(v.Email?.Trim() ?? "")) return ApiHost.Fail(c, 404, "Customer details not found");
                if (string.IsNullOrWhiteSpace(v.RegistrationNumber)) return ApiHost.Fail(c, 400, "Registration number is required");
                if (v.ChasisNumber?.Trim().Length != 17) return ApiHost.Fail(c, 400, "Chassis number must have 17 characters");
                if (s.Insured(v.RegistrationNumber) != null) return ApiHost.Fail(c, 409, "This vehicle is already insured");
                if (v.Product == Store.ThirdParty)
                {
                    if (s.ThirdPartyPrice(v.VehicleSize) is not decimal price) return ApiHost.Fail(c, 400, "Unknown vehicle size");
                    s.Vehicles[Store.Key(v.RegistrationNumber)] = v with { Email = v.Email!.Trim() };
                    return Results.Json(new ThirdPartyQuote(price));
                }
                if (s.Quote(v with { Email = v.Email!.Trim() }) is not { } q) return ApiHost.Fail(c, 400, "Enter a known product and the vehicle value");
                s.Vehicles[Store.Key(v.RegistrationNumber)] = v with { Email = v.Email!.Trim() };
                return Results.Json(q);
            }
        });
        api.MapGet("/VehicleInfo/{reg}", (string reg, HttpContext c) =>
        {
            lock (s.Gate) return s.Vehicles.TryGetValue(Store.Key(reg), out var v) ? Results.Json(v) : ApiHost.Fail(c, 404, "Vehicle not found");
        });

        api.MapGet("/TrackerPrice/{value}", (decimal value) =>
        {
            var (t, f) = s.Tracker(value);
            return Results.Json(new Trackability(t, f));
        });

        api.MapPost("/VehicleImages", async (HttpContext c, HttpRequest r) =>
        {
            var parts = await ApiHost.Parts(r);
            lock (s.Gate)
            {
                if (parts.Count == 0) return ApiHost.Fail(c, 400, "No photo received");
                if (!s.Vehicles.TryGetValue(Store.Key(parts[0].Key), out var v)) return ApiHost.Fail(c, 404, "Vehicle not found");
                var kinds = parts.Select(p => p.Kind).ToHashSet();
                if (!kinds.Contains("Video") && !Store.Views.All(kinds.Contains)) return ApiHost.Fail(c, 400, "Every view of the vehicle is required");
                foreach (var (_, kind, file) in parts) s.Save(Store.Key(v.RegistrationNumber), kind, file);
                var (t, f) = s.Tracker(v.VehicleValue);
                return Results.Json(new Trackability(t, f));
            }
        });

        // Where a motor purchase stopped, given in the reason phrase.
        api.MapPost("/MottoStage", (TrackIn t, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (!s.Customers.ContainsKey(t.Email?.Trim() ?? "")) return ApiHost.Fail(c, 404, "No registration found for this email");
                if (!s.Vehicles.TryGetValue(Store.Key(t.RegistrationNumber), out var v) || !string.Equals(v.Email, t.Email!.Trim(), StringComparison.OrdinalIgnoreCase))
                    return ApiHost.Phrase(c, "vehicle", Results.Ok());
                if (s.Insured(v.RegistrationNumber) != null) return ApiHost.Fail(c, 409, "This vehicle is already insured");
                if (v.Product == Store.ThirdParty) return ApiHost.Phrase(c, "third_party_payment", Results.Json(v));
                var docs = s.DocsOf(Store.Key(v.RegistrationNumber));
                var done = docs.ContainsKey("Video") || Store.Views.All(docs.ContainsKey);
                return ApiHost.Phrase(c, done ? "payment" : "vehicle_image", Results.Json(s.Quote(v)));
            }
        });

        // Renewal quote: Email carries the policy number; the product goes back in the reason phrase.
        api.MapPost("/MotorRenewalCalculator", (CalculateIn q, HttpContext c) =>
        {
            lock (s.Gate)
            {
                var p = s.Find(q.Email);
                if (p == null || p.Kind != "Motor") return ApiHost.Fail(c, 404, "Policy not found");
                var product = p.Product["Motor ".Length..];
                var v = s.Vehicles.GetValueOrDefault(Store.Key(p.RegNo));
                if (product == Store.ThirdParty)
                    return ApiHost.Phrase(c, product, Results.Json(new Installments(new() { s.ThirdPartyPrice(v?.VehicleSize) ?? 0 })));
                if (q.VehicleValue <= 0) return ApiHost.Fail(c, 400, "Enter the vehicle value");
                if (v != null) s.Vehicles[Store.Key(p.RegNo)] = v with { VehicleValue = q.VehicleValue };
                var r = s.MotorQuote(product, q.VehicleValue, s.Customers.GetValueOrDefault(p.Email)?.DateOfBirth)!;
                return ApiHost.Phrase(c, product, Results.Json(new Installments(r.Select(x => x.Premium).ToList())));
            }
        });
    }
}
