// Stands in for the insurer's backend: life quotes, savings projections, life and travel applications, travel quotes.
using System.Globalization;

namespace FensarelApi;

// The calculator page sends dob/product/paymentFrequency/commencementDate, the combined page dateOfBirth/productId/frequency/inceptionDate.
public record LifeCalcIn(string? Dob, string? DateOfBirth, int? Product, int? ProductId, string? Term, string? PaymentFrequency, string? Frequency,
    string? Premium, string? SumAssured, string? CommencementDate, string? InceptionDate);
public record LifeCalData(string monthtlyPremium, string semiAnnualPremium, string quaterlyPremium, string annualPremium, string singlePremium);
public record LifeCalResult(string responseCode, string message, LifeCalData? data);
public record EipIn(string? Surname, string? Othernames, string? Email, string? Telephone, string? Address, string? Occupation, string? OfficeAddress,
    string? OfficeTelephone, string? AdditionalRiskDetails, string? NextOfKinName, string? NextOfKinAddress, string? NextOfKinTelephone,
    string? NextOfKinRelationship, string? Gender, string? Title, string? MaritalStatus, string? DateOfBirth, string? State, string? LGA,
    string? PreferredCorrespondence, string? Frequency, decimal Premium, decimal SumAssured, bool HasAdditionalRisk, int ProductId, int Term);
public record TravelIn(string? Surname, string? Othernames, string? Email, string? Telephone, string? Address, string? Occupation, string? PassportNo,
    string? MedicalCondition, string? NextOfKinName, string? NextOfKinAddress, string? NextOfKinTelephone, string? NextOfKinRelationship, string? Gender,
    string? Title, string? MaritalStatus, string? DateOfBirth, string? State, string? LGA, string? Destination, string? CoverBegins, string? CoverEnds,
    string? PurposeOfTravel, int DurationOfCover, bool StayMoreThanNintyDays, bool PreExistingMedicalCondition);
public record LifeQueryIn(string? PolicyNumber, string? Policyno);
public record TqLifeResult(decimal PREMIUM_PAYABLE, decimal PAYABLE_PREMIUM, string POL_PROPOSAL_NO, string PRP_EMAIL, string POL_POLICY_NO);

public partial class Store
{
    public readonly Dictionary<string, EipIn> LifeApps = new();
    public readonly Dictionary<string, TravelIn> TravelApps = new();

    // Payments a year for a frequency text; 0 for a single premium.
    public static int PerYear(string? f)
    {
        f = (f ?? "").ToLowerInvariant();
        return f.Contains("month") ? 12 : f.Contains("quarter") ? 4 : f.Contains("semi") || f.Contains("half") ? 2 : f.Contains("single") ? 0 : 1;
    }

    public decimal TravelCost(string? destination, string? dob, int days, bool longStay, bool medical)
    {
        var t = R.Travel;
        var cost = days * (destination != null && t.DailyRate.TryGetValue(destination, out var d) ? d : t.DailyRate["Default"]);
        if (Age(dob) >= t.SeniorAge) cost *= 1 + t.SeniorLoading;
        if (longStay || days > 90) cost *= 1 + t.LongStayLoading;
        if (medical) cost *= 1 + t.MedicalLoading;
        return Math.Ceiling(cost);
    }
}

public static class LifeTravel
{
    static decimal Num(string? s) => decimal.TryParse((s ?? "").Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : 0;

    public static void Map(WebApplication app, RouteGroupBuilder api, Store s)
    {
        app.MapPost("/life/calculator", (LifeCalcIn q) =>
        {
            var (annual, term, why) = Annual(s, q);
            if (why != null) return Results.Json(new LifeCalResult("01", why, null), statusCode: 400);
            var l = s.R.Life.FrequencyLoading;
            string W(decimal d) => Store.Whole(d);
            return Results.Json(new LifeCalResult("00", "Quote computed", new LifeCalData(W(annual * (1 + l["Monthly"]) / 12), W(annual * (1 + l["SemiAnnual"]) / 2),
                W(annual * (1 + l["Quarterly"]) / 4), W(annual), W(annual * term * (1 - s.R.Life.SingleDiscount)))));
        });

        // Projected balance of a savings plan: premiums compounded at the savings rate over the term, less the cost of the life cover.
        api.MapPost("/SavingsCalc", (LifeCalcIn q, HttpContext c) =>
        {
            var (annualCover, term, why) = Annual(s, q);
            var premium = Num(q.Premium);
            if (why == null && premium <= 0) why = "Enter the premium";
            if (why != null) return ApiHost.Fail(c, 400, why);
            var m = Store.PerYear(q.PaymentFrequency ?? q.Frequency);
            var r = s.R.Life.SavingsInterest;
            decimal balance = 0;
            if (m == 0) balance = premium * (decimal)Math.Pow((double)(1 + r), term);
            else for (var k = 0; k < m * term; k++) balance = (balance + premium) * (1 + r / m);
            return Results.Json(Math.Max(0, balance - annualCover * term).ToString("#,##0", CultureInfo.InvariantCulture));
        });

        api.MapPost("/EIPInfo", (EipIn e, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (string.IsNullOrWhiteSpace(e.Surname) || string.IsNullOrWhiteSpace(e.Email) || string.IsNullOrWhiteSpace(e.Telephone))
                    return ApiHost.Fail(c, 400, "Surname, email and telephone are required");
                if (!s.R.Life.RatePerThousand.ContainsKey(e.ProductId.ToString())) return ApiHost.Fail(c, 400, "Unknown product");
                if (e.Premium <= 0) return ApiHost.Fail(c, 400, "Compute the premium first");
                var id = s.Next().ToString();
                s.LifeApps[id] = e;
                s.Notify($"Life application {id} from {e.Surname} {e.Othernames} received.");
                return Results.Text(id);
            }
        });
        api.MapPost("/EipPhoto", (HttpContext c, HttpRequest r) => Photos(c, s, s.LifeApps.ContainsKey, null));

        // Quote only (the page sends it to TravelInfo/1): the cost as display text.
        api.MapPut("/TravelInfo/{id}", (string id, TravelIn t, HttpContext c) =>
        {
            if (t.DurationOfCover <= 0) return ApiHost.Fail(c, 400, "Select at least one day of cover");
            return Results.Text(s.TravelCost(t.Destination, t.DateOfBirth, t.DurationOfCover, false, false).ToString("#,##0", CultureInfo.InvariantCulture));
        });
        api.MapPost("/TravelInfo", (TravelIn t, HttpContext c) =>
        {
            lock (s.Gate)
            {
                if (string.IsNullOrWhiteSpace(t.Surname) || string.IsNullOrWhiteSpace(t.Email) || string.IsNullOrWhiteSpace(t.PassportNo))
                    return ApiHost.Fail(c, 400, "Surname, email and passport number are required");
                if (Store.Date(t.CoverBegins) is not DateTime b || Store.Date(t.CoverEnds) is not DateTime e || e <= b || b < DateTime.Today)
                    return ApiHost.Fail(c, 400, "Cover must begin today or later and end after it begins");
                var id = s.Next().ToString();
                s.TravelApps[id] = t;
                s.Notify($"Travel application {id} from {t.Surname} {t.Othernames} to {t.Destination} received.");
                return Results.Text(id);
            }
        });
        // The identification upload answers with the premium of the application, as plain text.
        api.MapPost("/TravelPhoto", (HttpContext c, HttpRequest r) => Photos(c, s, s.TravelApps.ContainsKey, id =>
        {
            var t = s.TravelApps[id];
            return Store.Whole(s.TravelCost(t.Destination, t.DateOfBirth, t.DurationOfCover, t.StayMoreThanNintyDays, t.PreExistingMedicalCondition));
        }));

        api.MapPost("/LifePolicyQuery", (LifeQueryIn q, HttpContext c) =>
        {
            lock (s.Gate)
            {
                var p = s.Find(q.PolicyNumber ?? q.Policyno);
                if (p == null || p.Kind != "Life") return ApiHost.Fail(c, 404, "Policy not found");
                // Periods due so far (the current one included) against periods paid; earlier unpaid periods are arrears.
                var due = Math.Max(1, Store.Months(p.From, DateTime.Today) / p.MonthsPerInstalment + 1);
                var paid = s.PaidInstalments(p);
                var payable = p.To < DateTime.Today || paid >= Store.Periods(p) ? 0 : p.Instalment;
                return Results.Json(new[] { new TqLifeResult(payable, Math.Max(0, due - paid - 1) * p.Instalment, p.Source, p.Email, p.PolicyNo) });
            }
        });
    }

    static async Task<IResult> Photos(HttpContext c, Store s, Func<string, bool> known, Func<string, string>? answer)
    {
        var parts = await ApiHost.Parts(c.Request);
        lock (s.Gate)
        {
            if (parts.Count == 0 || parts.Any(p => !known(p.Key))) return ApiHost.Fail(c, 404, "Application not found");
            foreach (var (key, kind, file) in parts) s.Save("app" + key, kind, file);
            return answer == null ? Results.Ok() : Results.Text(answer(parts[0].Key));
        }
    }

    static (decimal Annual, int Term, string? Why) Annual(Store s, LifeCalcIn q)
    {
        var l = s.R.Life;
        var id = (q.Product ?? q.ProductId ?? 0).ToString();
        var age = Store.Age(q.Dob ?? q.DateOfBirth);
        var sum = Num(q.SumAssured);
        var term = (int)Num(q.Term);
        if (id == "6" && term <= 0) term = 1;
        string? why = !l.RatePerThousand.TryGetValue(id, out var rate) ? "Unknown product"
            : age is not int a || a < l.MinimumAge || a > l.MaximumAge ? $"Age must be between {l.MinimumAge} and {l.MaximumAge}"
            : term <= 0 || term > 40 ? "Term must be between 1 and 40 years"
            : sum <= 0 ? "Enter the sum assured" : null;
        if (why != null) return (0, term, why);
        return (sum / 1000 * rate * (1 + l.AgeLoadingPerYear * Math.Max(0, age!.Value - l.LoadingFromAge)), term, null);
    }
}
