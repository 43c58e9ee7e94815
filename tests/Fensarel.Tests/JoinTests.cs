using System.Net.Http.Json;
using System.Text.Json;
using FormsHost;
using Xunit;

namespace Fensarel.Tests;

// Pages joined to the running program (PLAN.md "Decisions already taken"), each doing its job against the backend stand-in.
public class JoinTests
{
    readonly Phone _phone = AppFixture.Phone();
    readonly string _id = Backend.Id(), _phoneNo = Backend.Phone();
    string Email => $"j{_id}@mail.com";

    string Do(IEnumerable<string> commands)
    {
        foreach (var c in commands) _phone.Do(c);
        return _phone.Screen;
    }

    [Fact]
    public void AClaimWhoseDriverIsNotTheHolderAsksForTheDriverThenTheThirdParty()
    {
        Backend.Post("account/signup", new { email = Email, firstName = "Ada", lastName = "Obi", dateOfBirth = "1980-01-01", password = "secret1", passwordConfirmation = "secret1" });
        Backend.MotorPolicy(Email, _phoneNo, "CLM" + _id);
        Assert.Contains("(DriverFormPage)", Do(["tap Sign in", $"type txtEmail {Email}", "type txtPassword secret1", "tap SUBMIT", "tap tab_claims", "item lvMotorPolicy 0",
            "tap chkAccidentalDamage", "type txtNarrationOfLoss Hit from behind", "type txtRoadWeatherCondition Dry", "tap chkOtherDamages", "tap Continue"]));
        Assert.Contains("(ThirdPartyDetailsPage)", Do(["type Fullname Ike Obi", "type Address 2 Broad St", "type Phone 08031234567", "date dateOfBirth 1990-01-01",
            "type Relationship Brother", "tap chkUsedWithInsuredConsent", "tap Continue"]));
    }

    [Theory]
    [InlineData("tap Agent sign in;type txtEmail agent@fensarel.com;type txtPassword agent1;tap Submit", "[ALERT] Logged In: Welcome Ada Obi")]
    [InlineData("tap Renew by phone and registration number;type txtPhoneNumber {phone};type txtRegNumber {reg};tap Login", "{policy}")]
    [InlineData("tap Continue motor registration;type txtExistingEmail {email};type txtRegistrationNumber NEW{id};tap Continue", "(VehicleInfoPage)")]
    [InlineData("tap Track a purchase;type txtEmail {email};type txtRegNumber {reg};tap Track", "{policy}")]
    [InlineData("tap Renew by phone and registration number;type txtPhoneNumber {phone};type txtRegNumber {reg};tap Login;back;back;tap Track claims", "{policy}")]
    [InlineData("tap Renew a life policy;type txtPolicyNo {life};tap Get Details", "lblInstallmentFees \"#10,000\"")]
    [InlineData("tap Request a statement;type txtPolicyNo {policy};tap View Statement", "36,750")]
    [InlineData("tap Notifications", "Policy {policy}")]
    [InlineData("tap Contact us;tap envelop", "[opened mailto:")]
    public void EachLandingEntryOpensItsPageAndDoesItsJob(string commands, string expected)
    {
        var policy = Backend.MotorPolicy(Email, _phoneNo, "REG" + _id);
        Backend.Claim(policy);
        var life = Backend.LifePolicy(Email, _phoneNo);
        string Fill(string t) => t.Replace("{phone}", _phoneNo).Replace("{reg}", "REG" + _id).Replace("{email}", Email).Replace("{id}", _id).Replace("{policy}", policy).Replace("{life}", life);
        Assert.Contains(Fill(expected), Do(commands.Split(';').Select(Fill)));
    }

    [Fact]
    public void APushNotificationShowsOnTheOpenNotificationsPage()
    {
        Assert.Contains("Your claim was approved", Do(["tap Notifications", "notify Your claim was approved"]));
    }
}

// Records a test needs, made through the backend stand-in's own endpoints.
static class Backend
{
    static readonly HttpClient Api = new() { BaseAddress = new Uri(AppFixture.ApiUrl) };

    public static string Id() => Guid.NewGuid().ToString("N")[..6].ToUpperInvariant();
    public static string Phone() => "0803" + Random.Shared.Next(1000000, 9999999);

    static HttpResponseMessage Send(string path, object body)
    {
        var r = Api.PostAsJsonAsync(path, body).Result;
        return r.IsSuccessStatusCode ? r : throw new HttpRequestException($"{path}: {(int)r.StatusCode} {r.ReasonPhrase}");
    }

    public static string Post(string path, object body) => Send(path, body).Content.ReadAsStringAsync().Result;

    // A Classic motor policy bought by bank transfer in two instalments, the first paid; returns its number.
    public static string MotorPolicy(string email, string phone, string reg)
    {
        Post("api/CustomerInfo", new { Email = email, Telephone = phone, Surname = "Obi", Othernames = "Ada", DateOfBirth = "1980-01-01" });
        Post("api/VehicleInfo", new { Email = email, Product = "Classic", RegistrationNumber = reg, ChasisNumber = "JTDBR32E720123456", VehicleValue = 2000000 });
        Post("api/Payment", new { PaymentMode = "Bank Transfer", PolicyType = $"Motor/Classic/{reg}", PaymentStatus = "Pending", Email = email, AmountPaid = 36750, AmountDue = 73500, NoOfInstallments = 2 });
        return JsonDocument.Parse(Post("api/Transaction", new { Email = email, RegistrationNumber = reg })).RootElement.GetProperty("PolicyNumber").GetString()!;
    }

    // A life policy (EIP, yearly premium) bought by bank transfer; returns its number.
    public static string LifePolicy(string email, string phone)
    {
        var app = Post("api/EIPInfo", new { Surname = "Obi", Othernames = "Ada", Email = email, Telephone = phone, DateOfBirth = "1980-01-01", ProductId = 1, Premium = 10000, SumAssured = 1000000, Frequency = "Annual", Term = 5 });
        Post("api/GeneralPayment", new { PaymentMode = "Bank Transfer", PolicyType = $"Life/EIP/{app}", PaymentStatus = "Pending", Email = email, AmountPaid = 10000, AmountDue = 10000, NoOfInstallments = 1 });
        return JsonDocument.Parse(Post("api/Transaction", new { Email = email, RegistrationNumber = app })).RootElement.GetProperty("PolicyNumber").GetString()!;
    }

    // A claim for damage to the insured's own vehicle today; returns its id.
    public static long Claim(string policyNo) =>
        long.Parse(Send("api/ClaimForm", new { PolicyNumber = policyNo, DateOfLoss = DateTime.Today.ToString("yyyy-MM-dd"), isDamageToOwnVehicle = true, isDriverPolicyHolder = true }).ReasonPhrase!);
}
