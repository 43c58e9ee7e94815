using System.Net.Http.Json;
using System.Text.Json;

namespace Fensarel.Tests;

// Records a test needs, made through the backend stand-in's own endpoints.
static class Backend
{
    public static readonly HttpClient Api = new() { BaseAddress = new Uri(AppFixture.ApiUrl) };

    public static string Id() => Guid.NewGuid().ToString("N")[..6].ToUpperInvariant();
    public static string Phone() => "0803" + Random.Shared.Next(1000000, 9999999);

    static HttpResponseMessage Send(string path, object body)
    {
        var r = Api.PostAsJsonAsync(path, body).Result;
        return r.IsSuccessStatusCode ? r : throw new HttpRequestException($"{path}: {(int)r.StatusCode} {r.ReasonPhrase}");
    }

    public static string Post(string path, object body) => Send(path, body).Content.ReadAsStringAsync().Result;
    public static JsonElement Json(string path, object body) => JsonDocument.Parse(Post(path, body)).RootElement;

    public static void SignUp(string email) =>
        Post("account/signup", new { email, firstName = "Ada", lastName = "Obi", dateOfBirth = "1980-01-01", password = "secret1", passwordConfirmation = "secret1" });

    // A Classic motor policy bought by bank transfer in two instalments, the first paid, its cover beginning on the commencement
    // date (yyyy/MM/dd, today when none); returns its number.
    public static string MotorPolicy(string email, string phone, string reg, string commencement = null)
    {
        Post("api/CustomerInfo", new { Email = email, Telephone = phone, Surname = "Obi", Othernames = "Ada", DateOfBirth = "1980-01-01" });
        Post("api/VehicleInfo", new { Email = email, Product = "Classic", RegistrationNumber = reg, ChasisNumber = "JTDBR32E720123456", VehicleValue = 2000000,
            CommencementDate = commencement });
        Post("api/Payment", new { PaymentMode = "Bank Transfer", PolicyType = $"Motor/Classic/{reg}", PaymentStatus = "Pending", Email = email, AmountPaid = 36750, AmountDue = 73500, NoOfInstallments = 2 });
        return Json("api/Transaction", new { Email = email, RegistrationNumber = reg }).GetProperty("PolicyNumber").GetString()!;
    }

    // A life policy (EIP, yearly premium of 10,000 for five years) bought by bank transfer; returns its number.
    public static string LifePolicy(string email, string phone)
    {
        var app = Post("api/EIPInfo", new { Surname = "Obi", Othernames = "Ada", Email = email, Telephone = phone, DateOfBirth = "1980-01-01", ProductId = 1, Premium = 10000, SumAssured = 1000000, Frequency = "Annual", Term = 5 });
        Post("api/GeneralPayment", new { PaymentMode = "Bank Transfer", PolicyType = $"Life/EIP/{app}", PaymentStatus = "Pending", Email = email, AmountPaid = 10000, AmountDue = 10000, NoOfInstallments = 1 });
        return Json("api/Transaction", new { Email = email, RegistrationNumber = app }).GetProperty("PolicyNumber").GetString()!;
    }

    // A claim for damage to the insured's own vehicle today; returns its id.
    public static long Claim(string policyNo) =>
        long.Parse(Send("api/ClaimForm", new { PolicyNumber = policyNo, DateOfLoss = DateTime.Today.ToString("yyyy-MM-dd"), isDamageToOwnVehicle = true, isDriverPolicyHolder = true }).ReasonPhrase!);
}
