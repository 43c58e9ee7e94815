// Stands in for the insurer's backend: its records, kept in memory, and the rules that issue and renew policies.
using System.Globalization;

namespace FensarelApi;

public class Rates
{
    public MotorRates Motor { get; set; } = new();
    public TrackerRates Tracker { get; set; } = new();
    public LifeRates Life { get; set; } = new();
    public TravelRates Travel { get; set; } = new();
}
public class MotorRates
{
    public Dictionary<string, decimal> Rate { get; set; } = new();
    public Dictionary<string, decimal> MinimumPremium { get; set; } = new();
    public List<decimal> InstallmentLoading { get; set; } = new();
    public Dictionary<string, decimal> ThirdParty { get; set; } = new();
    public decimal MinimumVehicleValue { get; set; }
    public int YoungDriverAge { get; set; }
    public decimal YoungDriverLoading { get; set; }
}
public class TrackerRates { public decimal MinimumValue { get; set; } public decimal BaseFee { get; set; } public decimal ShareOfValue { get; set; } }
public class LifeRates
{
    public Dictionary<string, decimal> RatePerThousand { get; set; } = new();
    public int LoadingFromAge { get; set; }
    public decimal AgeLoadingPerYear { get; set; }
    public int MinimumAge { get; set; }
    public int MaximumAge { get; set; }
    public Dictionary<string, decimal> FrequencyLoading { get; set; } = new();
    public decimal SingleDiscount { get; set; }
    public decimal SavingsInterest { get; set; }
}
public class TravelRates
{
    public Dictionary<string, decimal> DailyRate { get; set; } = new();
    public int SeniorAge { get; set; }
    public decimal SeniorLoading { get; set; }
    public decimal LongStayLoading { get; set; }
    public decimal MedicalLoading { get; set; }
}

public record User(string Email, string FirstName, string LastName, string Password, string UserId, string? AgentCode);
public record Notice(string Message, string DateAdded, string TimeAdded);
public record TxIn(string? PaymentMode, string? PaymentReference, string? PolicyType, string? PolicyNumber, string? PaymentStatus, string? Bank,
    string? Email, string? ReferenceNumber, string? AgentCode, string? DeviceFingerPrint, decimal AmountPaid, decimal AmountDue, int InstallmentNo, int NoOfInstallments);
public record Tx(int TransactionId, TxIn In, Policy Policy, int Term, DateTime At, string ReceiptNo);

public class Policy
{
    public string PolicyNo = "", Email = "", Telephone = "", Name = "", Product = "", Kind = "", Source = "", Reference = "";
    public string? RegNo, AgentCode;
    public decimal Premium, Instalment;
    public int Instalments = 1, Term = 1, MonthsPerInstalment = 12;
    public DateTime From, To;
}

public partial class Store
{
    public readonly object Gate = new();
    public readonly Rates R;
    public readonly Dictionary<string, User> Users = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Dictionary<string, string>> Docs = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Upload> Files = new();
    public readonly List<Policy> Policies = new();
    public readonly List<Tx> Transactions = new();
    public readonly List<Notice> Notices = new();
    public readonly List<BrochureIn> Brochures = new();
    int _seq;

    public Store(Rates rates) => R = rates;

    public int Next() => ++_seq;

    public static string Key(string? s) => (s ?? "").Replace(" ", "").ToUpperInvariant();

    // Phone numbers match on their last ten digits, so "+234 801..." and "0801..." are one number.
    public static string Phone(string? s)
    {
        var d = new string((s ?? "").Where(char.IsDigit).ToArray());
        return d.Length > 10 ? d[^10..] : d;
    }

    public static DateTime? Date(string? s) =>
        DateTime.TryParseExact(s?.Trim(), new[] { "yyyy-MM-dd", "yyyy/MM/dd", "dd/MM/yyyy", "dd-MMM-yyyy", "yyyy-MM-ddTHH:mm:ss" },
            CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

    public static int? Age(string? dob)
    {
        if (Date(dob) is not DateTime d) return null;
        var a = DateTime.Today.Year - d.Year;
        return d.Date > DateTime.Today.AddYears(-a) ? a - 1 : a;
    }

    public static string Whole(decimal d) => Math.Round(d, 0, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);
    public static string Day(DateTime d) => d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

    public void Notify(string message)
    {
        var now = DateTime.Now;
        Notices.Add(new Notice(message, Day(now), now.ToString("HH:mm", CultureInfo.InvariantCulture)));
    }

    // Stores an upload under "<owner>|<kind>" and returns the file name it is served under.
    public string Save(string owner, string kind, Upload u)
    {
        var name = $"{Next()}_{kind}{Path.GetExtension(u.FileName)}";
        Files[name] = u;
        if (!Docs.TryGetValue(owner, out var d)) Docs[owner] = d = new(StringComparer.OrdinalIgnoreCase);
        d[kind] = name;
        return name;
    }

    public Dictionary<string, string> DocsOf(string owner) => Docs.TryGetValue(owner, out var d) ? d : new();

    // Motor quote: premium = vehicle value x rate (not below the product's minimum, loaded for young drivers); n instalments carry
    // the loading of their index and are whole numbers, so n x instalment is the premium.
    public List<(decimal Fee, decimal Premium)>? MotorQuote(string? product, decimal value, string? dob)
    {
        if (product == null || !R.Motor.Rate.TryGetValue(product, out var rate) || value < R.Motor.MinimumVehicleValue) return null;
        var basic = Math.Max(value * rate, R.Motor.MinimumPremium.GetValueOrDefault(product));
        if (Age(dob) is int a && a < R.Motor.YoungDriverAge) basic *= 1 + R.Motor.YoungDriverLoading;
        return R.Motor.InstallmentLoading.Select((l, i) =>
        {
            var fee = Math.Ceiling(basic * (1 + l) / (i + 1));
            return (fee, fee * (i + 1));
        }).ToList();
    }

    public decimal? ThirdPartyPrice(string? size) =>
        size != null && R.Motor.ThirdParty.TryGetValue(size, out var p) ? p : null;

    public (bool IsTrackable, decimal TrackingFees) Tracker(decimal value) =>
        value >= R.Tracker.MinimumValue ? (true, Math.Ceiling(R.Tracker.BaseFee + value * R.Tracker.ShareOfValue)) : (false, 0m);

    public decimal Paid(Policy p) => Transactions.Where(t => t.Policy == p && t.Term == p.Term).Sum(t => t.In.AmountPaid);
    public int PaidInstalments(Policy p) => p.Instalment <= 0 ? 0 : (int)(Paid(p) / p.Instalment);
    // Calendar months from one date to another (day of the month ignored).
    public static int Months(DateTime from, DateTime to) => (to.Year - from.Year) * 12 + to.Month - from.Month;
    // The periods of cover a policy's instalments are paid for: its months of cover over the months an instalment covers.
    public static int Periods(Policy p) => Math.Max(1, Months(p.From, p.To.AddDays(1)) / p.MonthsPerInstalment);

    public Policy? Find(string? policyNo) => Policies.FirstOrDefault(p => string.Equals(p.PolicyNo, policyNo?.Trim(), StringComparison.OrdinalIgnoreCase));

    // Records a payment. With a policy number it pays into that policy (renewing it when `renew`, or when it is a
    // motor policy whose term is paid in full); otherwise the policy type
    // "Motor/<product>/<reg>", "Life/<acronym>/<application id>" or "Travel/TRV/<application id>" names what was bought, and a
    // policy is issued for the payer (or the running one for the same purchase is paid into).
    public (Tx? Tx, int Status, string Why) Record(TxIn t, bool renew, Func<string, string, (string Name, string Phone, DateTime From, DateTime To, int Months)?> holder)
    {
        if (t.AmountPaid <= 0) return (null, 400, "Amount paid must be greater than zero");
        if (string.IsNullOrWhiteSpace(t.Email)) return (null, 400, "Email is required");
        if (t.PaymentMode == "Card" && !Gateway.IsPaid(t.PaymentReference)) return (null, 402, "Card payment not confirmed by the gateway");
        Policy? p;
        if (!string.IsNullOrEmpty(t.PolicyNumber))
        {
            p = Find(t.PolicyNumber);
            if (p == null) return (null, 404, "Policy not found");
            if (renew || p.Kind == "Motor" && PaidInstalments(p) >= p.Instalments)
            {
                var parts = (t.PolicyType ?? "").Split('/');
                if (renew && parts.Length == 3) p.Product = "Motor " + parts[1];
                p.From = p.To >= DateTime.Today ? p.To.AddDays(1) : DateTime.Today;
                p.To = p.From.AddYears(1).AddDays(-1);
                Plan(p, t);
                p.Term++;
            }
        }
        else
        {
            var parts = (t.PolicyType ?? "").Split('/');
            if (parts.Length != 3) return (null, 400, "Unknown policy type");
            p = Policies.FirstOrDefault(x => x.Source == t.PolicyType && x.To >= DateTime.Today && Key(x.Email) == Key(t.Email));
            if (p == null)
            {
                var h = holder(parts[0], parts[2]);
                if (h == null) return (null, 404, $"No {parts[0].ToLowerInvariant()} application {parts[2]} found");
                var n = Next();
                p = new Policy
                {
                    Kind = parts[0], Source = t.PolicyType!, Email = t.Email!.Trim(), Name = h.Value.Name, Telephone = h.Value.Phone,
                    From = h.Value.From, To = h.Value.To, Reference = t.ReferenceNumber ?? "", AgentCode = t.AgentCode,
                    RegNo = parts[0] == "Motor" ? parts[2] : null,
                    Product = parts[0] == "Travel" ? "Travel" : parts[0] + " " + parts[1],
                    PolicyNo = parts[0] switch
                    {
                        "Motor" => parts[1] == "3rd Party" ? $"TPL/{n:D6}" : $"MTR/{(parts[1] == "Classic" ? "CLA" : "PRE")}/{n:D6}",
                        "Life" => $"LIF/{parts[1]}/{n:D6}",
                        _ => $"{parts[1]}/{n:D6}",
                    },
                };
                Plan(p, t);
                if (h.Value.Months > 0) { p.MonthsPerInstalment = h.Value.Months; p.Instalment = t.AmountPaid; p.Premium = t.AmountDue; }
                Policies.Add(p);
                Notify($"Policy {p.PolicyNo} ({p.Product}) issued to {p.Name}, cover {Day(p.From)} to {Day(p.To)}.");
            }
        }
        var id = Next();
        var tx = new Tx(id, t, p, p.Term, DateTime.Now, string.IsNullOrWhiteSpace(t.PaymentReference) ? $"RCT{id:D7}" : t.PaymentReference!);
        Transactions.Add(tx);
        Notify($"Payment of {t.AmountPaid:#,##0} on policy {p.PolicyNo} recorded ({t.PaymentMode}, {t.PaymentStatus}).");
        return (tx, 200, "OK");
    }

    static void Plan(Policy p, TxIn t)
    {
        p.Instalments = Math.Max(1, t.NoOfInstallments);
        p.Premium = Math.Max(t.AmountDue, t.AmountPaid);
        p.Instalment = p.Instalments == 1 ? p.Premium : t.AmountPaid;
        p.MonthsPerInstalment = 12 / p.Instalments;
    }
}
