// Stands in for the insurer's backend: payments recorded as transactions, the policies they issue, statements, renewals and tracking.
namespace FensarelApi;

public record TqData(string PolicyNo, string? regNo, string email, string phone, string RenewalDate, string DueDate, string DuePremium, string fullPremium,
    string totalOutstanding, string totalPayment, string ReferenceId);
public record StatementIn(string? PolicyNo);
public record StatementData(string receiptNo, string amount, string receiptDate, string totalPrem, string totalOutstanding, string ballanceCl, string totalPayment, string nameOfInsured);
public record StatementResponse(List<StatementData> data);
public record TransactionOut(int TransactionId, string? PolicyNumber, string? PolicyType, string? ReferenceNumber, string? PaymentStatus, decimal AmountDue,
    int ApprovalStatus, List<TxIn> PaymentDetails);

public static class Payments
{
    public static void Map(WebApplication app, RouteGroupBuilder api, Store s)
    {
        // Motor purchases and renewals; life and travel purchases; instalments and life premiums on an existing policy.
        foreach (var (route, renew) in new[] { ("Payment", true), ("GeneralPayment", false), ("InstallmentPayment", false) })
            api.MapPost("/" + route, (TxIn t, HttpContext c) =>
            {
                lock (s.Gate)
                {
                    var (_, status, why) = s.Record(t, renew, (kind, key) => Holder(s, kind, key));
                    return status == 200 ? Results.Ok() : ApiHost.Fail(c, status, why);
                }
            });

        // Motor policies of a phone number (Email carries the phone; the page matches the registration number itself). A term paid
        // in full owes its premium again, for the next term, on its renewal date.
        api.MapPost("/ClientLogin", (TrackIn t) =>
        {
            lock (s.Gate)
                return Results.Json(s.Policies.Where(p => p.Kind == "Motor" && Store.Phone(p.Telephone) == Store.Phone(t.Email) && Store.Phone(t.Email) != "")
                    .Select(p =>
                    {
                        var paid = s.Paid(p);
                        var n = s.PaidInstalments(p);
                        var due = n >= p.Instalments ? p.To : p.From.AddMonths(n * p.MonthsPerInstalment);
                        return new TqData(p.PolicyNo, p.RegNo, p.Email, p.Telephone, Store.Day(p.To), Store.Day(due), Store.Whole(n >= p.Instalments ? p.Premium : p.Instalment), Store.Whole(p.Premium),
                            Store.Whole(p.Premium - paid), Store.Whole(paid), p.Reference);
                    }).ToList());
        });

        app.MapPost("/account/statement", (StatementIn q, HttpContext c) =>
        {
            lock (s.Gate)
            {
                var p = s.Find(q.PolicyNo);
                if (p == null) return ApiHost.Fail(c, 404, "Policy not found");
                decimal running = 0;
                var txs = s.Transactions.Where(t => t.Policy == p && t.Term == p.Term).ToList();
                var total = txs.Sum(t => t.In.AmountPaid);
                // A life plan's premium is the period premium for every period of its term.
                var premium = p.Kind == "Life" ? p.Instalment * Store.Periods(p) : p.Premium;
                return Results.Json(new StatementResponse(txs.Select(t =>
                {
                    running += t.In.AmountPaid;
                    return new StatementData(t.ReceiptNo, Store.Whole(t.In.AmountPaid), Store.Day(t.At), Store.Whole(premium), Store.Whole(premium - total),
                        Store.Whole(premium - running), Store.Whole(total), p.Name);
                }).ToList()));
            }
        });

        // The latest purchase of an email for a registration number (or application id / policy number).
        api.MapPost("/Transaction", (TrackIn q, HttpContext c) =>
        {
            lock (s.Gate)
            {
                var key = Store.Key(q.RegistrationNumber);
                var last = s.Transactions.LastOrDefault(t => Store.Key(t.In.Email) == Store.Key(q.Email)
                    && (Store.Key(t.In.PolicyType?.Split('/')[^1]) == key || Store.Key(t.Policy.PolicyNo) == key));
                if (last == null) return ApiHost.Fail(c, 404, "No transaction found for this email and registration number");
                var status = last.In.PaymentStatus == "Paid" ? 1 : 0;
                return Results.Json(new TransactionOut(last.TransactionId, last.Policy.PolicyNo, last.In.PolicyType ?? last.Policy.Source, last.In.ReferenceNumber,
                    last.In.PaymentStatus, last.Policy.Premium, status,
                    s.Transactions.Where(t => t.Policy == last.Policy && t.Term == last.Term).Select(t => t.In).ToList()));
            }
        });
    }

    // Who a new policy is for and its cover, from the purchase the policy type names.
    static (string, string, DateTime, DateTime, int)? Holder(Store s, string kind, string key)
    {
        var today = DateTime.Today;
        switch (kind)
        {
            case "Motor" when s.Vehicles.TryGetValue(Store.Key(key), out var v) && s.Customers.TryGetValue(v.Email ?? "", out var cu):
                var from = Store.Date(v.CommencementDate) ?? today;
                return ($"{cu.Surname} {cu.Othernames}".Trim(), cu.Telephone ?? "", from, from.AddYears(1).AddDays(-1), 0);
            case "Life" when s.LifeApps.TryGetValue(key, out var e):
                var m = Store.PerYear(e.Frequency);
                return ($"{e.Surname} {e.Othernames}".Trim(), e.Telephone ?? "", today, today.AddYears(Math.Max(1, e.Term)).AddDays(-1), m == 0 ? 12 * Math.Max(1, e.Term) : 12 / m);
            case "Travel" when s.TravelApps.TryGetValue(key, out var t) && Store.Date(t.CoverBegins) is DateTime b && Store.Date(t.CoverEnds) is DateTime en:
                return ($"{t.Surname} {t.Othernames}".Trim(), t.Telephone ?? "", b, en, 0);
        }
        return null;
    }
}
