// Stands in for the insurer's backend: motor claims with their drivers, third parties, photos and approval status.
namespace FensarelApi;

public record MotorClaim(long MotorClaimId, string? PolicyNumber, string? Email, string? Telephone, string? RegistrationNumber, string? Location, string? DateOfLoss,
    string? TimeOfLoss, string? NarationOfLoss, string? Road_WeatherCondition, string? ApprovalStatusText, string? Comment, string? DateAdded,
    bool isDamageToOwnVehicle, bool isThirdPartyDamage, bool isTheft_Vandalization, bool isFireDamage, bool isThirdPartyInjury_Death,
    bool isDriverPolicyHolder, bool isOtherVehicleInvolved, int ApprovalStatus);
public record Driver(long MotorClaimId, string? Fullname, string? Address, string? PhoneNumber, string? DateOfBirth, string? DriverRelationshipToInsured,
    string? WhoIsAtFaultWhy, string? ResponsibilityDetails, bool isUsedWithInsuredConsent, bool isLicensed, bool isConsumedAlcohol, bool isResposibilityAdmitted);
public record ThirdPartyDetail(long MotorClaimId, string? Name, string? VehicleMake, string? VehicleModel, string? DamageDescription, string? Telephone,
    string? InsuranceDetails, string? Home_OfficeAddress);

public partial class Store
{
    public readonly List<MotorClaim> Claims = new();
    public readonly Dictionary<long, Driver> Drivers = new();
    public readonly Dictionary<long, ThirdPartyDetail> ThirdParties = new();

    // 0 pending while a document is outstanding; 2 declined when the driver drank or drove without consent; 1 approved once all is in.
    public void Assess(long id)
    {
        var i = Claims.FindIndex(x => x.MotorClaimId == id);
        var cl = Claims[i];
        var d = Drivers.GetValueOrDefault(id);
        var missing = new List<string>();
        if (!DocsOf($"claim{id}").Keys.Any(k => k.StartsWith("inspection"))) missing.Add("inspection photos");
        if (!cl.isDriverPolicyHolder && d == null) missing.Add("driver's details");
        if (!cl.isDriverPolicyHolder && !DocsOf($"claim{id}").ContainsKey("driverLicense")) missing.Add("driver's licence");
        if (cl.isOtherVehicleInvolved && !ThirdParties.ContainsKey(id)) missing.Add("third party details");
        var (status, comment) = d is { isConsumedAlcohol: true } ? (2, "Declined: the driver had consumed alcohol")
            : d is { isUsedWithInsuredConsent: false } ? (2, "Declined: the vehicle was used without the insured's consent")
            : missing.Count > 0 ? (0, "Awaiting " + string.Join(", ", missing)) : (1, "Approved for assessment");
        if (status != cl.ApprovalStatus) Notify($"Claim {id} on policy {cl.PolicyNumber}: {comment}.");
        Claims[i] = cl with { ApprovalStatus = status, Comment = comment };
    }
}

public static class Claims
{
    public static void Map(RouteGroupBuilder api, Store s)
    {
        // The new claim's id goes back in the reason phrase.
        api.MapPost("/ClaimForm", (MotorClaim m, HttpContext c) =>
        {
            lock (s.Gate)
            {
                var p = s.Find(m.PolicyNumber);
                if (p == null) return ApiHost.Fail(c, 404, "Policy not found");
                if (p.Kind != "Motor") return ApiHost.Fail(c, 400, "Claims are taken on motor policies only");
                if (Store.Date(m.DateOfLoss) is not DateTime loss || loss < p.From || loss > p.To || loss > DateTime.Today)
                    return ApiHost.Fail(c, 400, "Date of loss is outside the cover period");
                if (!(m.isDamageToOwnVehicle || m.isThirdPartyDamage || m.isTheft_Vandalization || m.isFireDamage || m.isThirdPartyInjury_Death))
                    return ApiHost.Fail(c, 400, "Select the nature of the loss");
                var id = (long)s.Next();
                s.Claims.Add(m with
                {
                    MotorClaimId = id, RegistrationNumber = p.RegNo, Telephone = string.IsNullOrEmpty(m.Telephone) ? p.Telephone : m.Telephone,
                    Email = m.Email ?? p.Email, DateAdded = Store.Day(DateTime.Today), ApprovalStatus = -1,
                });
                s.Assess(id);
                return ApiHost.Phrase(c, id.ToString(), Results.Ok());
            }
        });
        api.MapGet("/ClaimForm/{telephone}", (string telephone) =>
        {
            lock (s.Gate) return Results.Json(s.Claims.Where(x => Store.Phone(x.Telephone) == Store.Phone(telephone)).ToList());
        });
        api.MapPost("/MotorClaimsApi", (TrackIn t, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (Accounts.Login(s, t.Email, t.RegistrationNumber).responseCode != "00") return ApiHost.Fail(c, 401, "Invalid login details");
                return Results.Json(s.Claims.Where(x => Store.Key(x.Email) == Store.Key(t.Email) || Store.Key(s.Find(x.PolicyNumber)?.Email) == Store.Key(t.Email)).ToList());
            }
        });

        api.MapPost("/DriverForm", (Driver d, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (!s.Claims.Any(x => x.MotorClaimId == d.MotorClaimId)) return ApiHost.Fail(c, 404, "Claim not found");
                if (string.IsNullOrWhiteSpace(d.Fullname)) return ApiHost.Fail(c, 400, "Driver's name is required");
                s.Drivers[d.MotorClaimId] = d;
                s.Assess(d.MotorClaimId);
                return Results.Ok();
            }
        });
        api.MapPost("/ThirdPartyDetail", (ThirdPartyDetail t, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (!s.Claims.Any(x => x.MotorClaimId == t.MotorClaimId)) return ApiHost.Fail(c, 404, "Claim not found");
                s.ThirdParties[t.MotorClaimId] = t;
                s.Assess(t.MotorClaimId);
                return Results.Ok();
            }
        });

        foreach (var route in new[] { "ClaimInspection", "DriverForm", "ThirdPartyDetail" })
            api.MapPut($"/{route}/{{id:long}}", async (long id, HttpContext c) =>
            {
                var parts = await ApiHost.Parts(c.Request);
                lock (s.Gate)
                {
                    if (!s.Claims.Any(x => x.MotorClaimId == id)) return ApiHost.Fail(c, 404, "Claim not found");
                    foreach (var (_, kind, file) in parts)
                        s.Save($"claim{id}", route == "ClaimInspection" ? $"inspection{s.Next()}" : kind, file);
                    s.Assess(id);
                    return Results.Ok();
                }
            });
    }
}
