#pragma warning disable xUnit1031 // the phone stand-in drives the app synchronously; these calls run beside it
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using FormsHost;
using Xunit;

namespace Fensarel.Tests;

// One job a test, driven through the pages on the phone stand-in against the backend stand-in.
public class BackendJobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts a fresh app; reassigning this
    /// field stands for restarting the app.
    /// </summary>
    Phone _phone = AppFixture.Phone();
    /// <summary>
    /// _id is six uppercase hex characters taken from a new GUID, and the Email, Reg and Surname
    /// properties build on it, so two tests never look up each other's records.
    /// </summary>
    readonly string _id = Backend.Id(), Mobile = Backend.Phone();

    string Email => $"u{_id}@mail.com";
    string Reg => "LAG" + _id;
    string Surname => "Obi" + _id;
    /// <summary>
    /// Static, so computed once per test process; 40 years back keeps every applicant well over the
    /// 18-year minimum.
    /// </summary>
    static readonly DateTime Dob = DateTime.Today.AddYears(-40);

    /// <summary>
    /// Runs the commands in order and stops at the first that throws, rethrowing with the failing
    /// command and the screen at that moment. It returns the screen after the last command, so
    /// calling it with no commands returns the current screen.
    /// </summary>
    string Do(params string[] commands)
    {
        foreach (var c in commands)
            try { _phone.Do(c); }
            catch (InvalidOperationException e) { throw new InvalidOperationException($"{c}: {e.Message}\n{_phone.Screen}", e); }
        return _phone.Screen;
    }

    /// <summary>
    /// The password matches the one Backend.SignUp registers.
    /// </summary>
    string SignIn() => Do("tap Sign in", $"type txtEmail {Email}", "type txtPassword secret1", "tap SUBMIT");

    // Quote, customer, vehicle and photos for Premium cover of a 4,000,000 vehicle, up to the payment page.
    string MotorCoverToPayment() => Do(["tap Explore", "tap tab_products", "item non_life_view 0", "tap GET A QUOTE",
        "date dateOfBirth 1980-01-01", "pick pickerGender Male", $"type txtEmail {Email}", $"type txtTelephone {Mobile}", "pick pickerProduct Premium",
        "type txtVehicleValue 4000000", "tap Submit", "tap BUY", "type txtSurname Obi", "type txtOthernames Ada", "pick pickerTitle Mr",
        "type txtAddress 1 Marina", "pick pickerState Lagos", "pick pickerLGA 0", "tap pickIdentification", "tap pickUtilityBill", "tap Next",
        $"type txtRegistrationNumber {Reg}", "type txtChasisNumber JTDBR32E720123456", "type txtEngineNumber 2ZR123456", "pick pickerCarMake Toyota",
        "pick pickerCarModel 0", "type txtYearManufactured 2018", "pick pickerColour Black", "pick pickerUsage Private", "tap Next", .. VehiclePhotos]);

    // Every view of the vehicle photographed on the inspection page, then Next.
    static readonly string[] VehiclePhotos = ["pick pickerInspectionMethod Photos", "tap pickDashboard", "tap pickChasisNumber", "tap pickFrontView",
        "tap pickRearView", "tap pickLeftView", "tap pickRightView", "tap pickVehicleLicense", "tap Next"];

    // A bank transfer on a payment page.
    static string[] PayByBank(string reference) => ["pick pickerPaymentMode Bank Transfer", "pick pickerBank GTBank", $"type txtReferenceNo {reference}", "tap chkAgree", "tap Make Payment"];

    // The details TravelPage and LifeCombinedPage both ask for (next of kin bound to `model`), then a bank transfer on the payment page.
    string[] ApplyAndPayByBank(string model) => [$"type txtSurname {Surname}", "type txtOthernames Ada", "pick pickerGender Female", "pick pickerTitle Mrs",
        "pick pickerMaritalStatus Married", $"date dateOfBirth {Dob:yyyy-MM-dd}", $"type txtEmail {Email}", $"type txtTelephone {Mobile}", "type txtAddress 1 Marina",
        "pick pickerState Lagos", "pick pickerLGA 0", "type txtOccupation Nurse", "tap pickIdentification", $"type {model}.NextOfKinName Ike Obi",
        $"type {model}.NextOfKinAddress 2 Broad St", $"type {model}.NextOfKinTelephone 08037654321", $"type {model}.NextOfKinRelationship Husband", "tap chkAgree",
        "tap Next", "answer Ok", .. PayByBank("TRF003")];

    // The first payment on the policy of a product issued to this test's applicant, as the backend recorded it.
    JsonElement Bought(string product) => Backend.Json("api/Transaction", new { Email, RegistrationNumber =
        Regex.Match(Backend.Api.GetStringAsync("api/Notification").Result, $@"Policy (\S+) \({product}\) issued to {Surname} ").Groups[1].Value }).GetProperty("PaymentDetails")[0];

    /// <summary>
    /// Backend.Json throws on a non-success status, so this fails when no purchase was recorded for
    /// Reg.
    /// </summary>
    JsonElement Purchase() => Backend.Json("api/Transaction", new { Email, RegistrationNumber = Reg });

    [Fact]
    public void SignUpSignsTheUserInAndSignInReachesTheDashboardOnlyWithThePassword()
    {
        var email = $"u{_id}@mail.info";
        // A birth date one day short of 18 years must raise the age alert before the account is
        // made.
        var screen = Do("tap Sign up", "type txtFirstName Ada", "type txtLastName Obi", $"date dateOfBirth {DateTime.Today.AddYears(-18).AddDays(1):yyyy-MM-dd}",
            $"type txtTelephone {Mobile}", $"type txtEmail {email}", "type txtPassword secret1", "type txtConfirmPassword secret1", "tap SUBMIT");
        Assert.Contains("[ALERT] Validation Error: Age is less than 18 years", screen);
        screen = Do("answer Ok", "date dateOfBirth 1990-05-01", "tap SUBMIT");
        Assert.Contains("(DashBoardPage)", screen);
        Assert.Contains("\"Ada Obi\"", screen);
        Assert.DoesNotContain("[ALERT]", screen);
        Assert.Contains("list policyView (empty)", Do("tap tab_manage_policies"));
        // The password must not be stored among the app's persisted properties.
        Assert.DoesNotContain("secret1", Xamarin.Forms.Application.Current.Properties.Values);

        // A fresh app, so the sign-in below starts from the start page.
        _phone = AppFixture.Phone();
        Assert.Contains("[ALERT] Validation Error: Invalid login details", Do("tap Sign in", $"type txtEmail {email}", "type txtPassword wrong", "tap SUBMIT"));
        Assert.Contains("(DashBoardPage)", Do("answer Ok", "type txtPassword secret1", "tap SUBMIT"));
        Assert.DoesNotContain("secret1", Xamarin.Forms.Application.Current.Properties.Values);
        // Going back, then answering yes to the fingerprint prompt, reaches the dashboard again
        // without typing the password.
        Assert.Contains("(DashBoardPage)", Do("back", "finger yes", "tap Authenticate with Fingerprint"));
    }

    [Fact]
    public void ProfilePhotoUploadedFromSettingsShowsOnTheDashboard()
    {
        Backend.SignUp(Email);
        SignIn();
        // The upload returns to MainPage, so the test signs in again to reach a dashboard that
        // shows the photo.
        Assert.Contains("(MainPage)", Do("menu Help", "tap tab_settings", "tap pickIdentification", "tap Upload"));
        var screen = SignIn();
        // The profile photo request puts the email in the path with its dots replaced by '~'.
        var file = Backend.Api.GetFromJsonAsync<string>("api/ProfilePhoto/" + Email.Replace('.', '~')).Result;
        Assert.Contains($"image imgProfile {AppFixture.ApiUrl}ProfileImage/{file}\n", screen);
        Assert.DoesNotContain("[ALERT]", screen);
    }

    [Fact]
    public void MotorQuoteIsComputedFromTheVehicleValue()
    {
        var screen = Do("tap Explore", "tap tab_products", "item non_life_view 0", "tap GET A QUOTE", "date dateOfBirth 1980-01-01",
            "pick pickerGender Male", $"type txtEmail {Email}", $"type txtTelephone {Mobile}", "pick pickerProduct Premium", "type txtVehicleValue 4000000", "tap Submit");
        // 200,000 is 5% of the 4,000,000 vehicle value.
        Assert.Contains("lblInstallmentPremium \"#200,000\"", screen);
        Assert.Contains("lblInstallmentFees \"#105,000\"", Do("pick pickerInstallment 1"));
    }

    [Fact]
    public void MotorCoverPaidByBankTransferIsRecorded()
    {
        Assert.Contains("(VehiclePaymentInfoPage)", MotorCoverToPayment());
        var screen = Do(["pick pickerInstallment 1", .. PayByBank("TRF001")]);
        Assert.Contains("[ALERT] Success", screen);
        var purchase = Purchase();
        Assert.Equal("Pending", purchase.GetProperty("PaymentStatus").GetString());
        // The amount paid is half the amount due.
        Assert.Equal(210000, purchase.GetProperty("AmountDue").GetDecimal());
        Assert.Equal(105000, purchase.GetProperty("PaymentDetails")[0].GetProperty("AmountPaid").GetDecimal());
    }

    [Fact]
    public void MotorCoverByCardIsUnpaidUntilTheGatewayAnswersPaid()
    {
        MotorCoverToPayment();
        Do("pick pickerPaymentMode Card", "type txtCardNumber 4111111111111111", $"type txtExpiration {DateTime.Today.AddYears(3):MM/yy}", "type txtCVV2 123", "type txtPIN 1234",
            "tap chkAgree", "tap Make Payment");
        Assert.Contains("[ALERT] Transaction Failed: Payment not received: the transaction is unpaid", Do("type txtOTP 12345", "tap btnSubmit"));
        // An unpaid card payment leaves no transaction, so looking one up returns 404 rather than
        // a pending record.
        Assert.Equal(HttpStatusCode.NotFound, Backend.Api.PostAsJsonAsync("api/Transaction", new { Email, RegistrationNumber = Reg }).Result.StatusCode);
        try
        {
            // Static and shared by every test; the finally resets it so later tests again see an
            // unpaid gateway. Tests never overlap because the assembly turns off parallel runs.
            FensarelApi.Gateway.Paid = true;
            Assert.Contains("(MainPage)", Do("answer Ok", "tap btnSubmit", "answer Ok"));
            Assert.Equal("Paid", Purchase().GetProperty("PaymentStatus").GetString());
        }
        finally { FensarelApi.Gateway.Paid = false; }
    }

    [Fact]
    public void ClaimWithItsPhotosIsApprovedForAssessment()
    {
        Backend.SignUp(Email);
        var policyNo = Backend.MotorPolicy(Email, Mobile, Reg);
        SignIn();
        var screen = Do("tap tab_claims", "item lvMotorPolicy 0", "tap chkAccidentalDamage", "tap chkDriver",
            "type txtNarrationOfLoss Hit a pole", "type txtRoadWeatherCondition Wet", "tap Continue");
        Assert.Contains("(ClaimInspectionImagesPage)", screen);
        Do("tap pickCertificate", "answer Ok", "tap pickCertificate", "answer Ok", "tap Submit");
        // Claims are looked up by the mobile number, which is fresh for this test, so the first
        // entry is this claim.
        var claim = Backend.Api.GetFromJsonAsync<JsonElement>("api/ClaimForm/" + Mobile).Result[0];
        Assert.Equal(policyNo, claim.GetProperty("PolicyNumber").GetString());
        Assert.Equal(1, claim.GetProperty("ApprovalStatus").GetInt32());
    }

    [Fact]
    public void MyPolicyShowsItsStatementRenewsTheNextInstalmentAndExtendsAPaidUpTerm()
    {
        Backend.SignUp(Email);
        var policyNo = Backend.MotorPolicy(Email, Mobile, Reg);
        SignIn();
        var screen = Do("tap tab_manage_policies", "item policyView 0");
        Assert.Contains(policyNo, screen);
        screen = Do("tap Account Statement");
        // Backend.MotorPolicy records 36,750 paid of 73,500 due, leaving 36,750 outstanding.
        Assert.Contains("=N= 36,750", screen);
        Assert.Contains("txtTotalOutstanding \"=N= 36,750\"", screen);
        screen = Do("back", "tap Renew / Extend");
        Assert.Contains("lblInstallmentFees \"#36,750\"", screen);
        Assert.Contains("[ALERT] Success", Do(PayByBank("TRF002")));
        // The second statement entry is checked because it should follow the second instalment,
        // which clears the balance.
        Assert.Equal("0", Backend.Json("account/statement", new { policyNo }).GetProperty("data")[1].GetProperty("totalOutstanding").GetString());
        Do("answer Ok");
        SignIn();
        // With both instalments paid, Renew / Extend offers a whole new term at the full 73,500.
        Assert.Contains("lblInstallmentFees \"#73,500\"", Do("tap tab_manage_policies", "item policyView 0", "tap Renew / Extend"));
        Do([.. PayByBank("TRF006"), "answer Ok"]);
        SignIn();
        // Paying for the new term moves the issue date a year ahead.
        Assert.Contains($"lblDateIssued \"{DateTime.Today.AddYears(1):yyyy-MM-dd}\"", Do("tap tab_manage_policies", "item policyView 0"));
    }

    [Fact]
    public void LapsedMotorCoverIsRenewedThroughTheCalculatorFromToday()
    {
        Backend.SignUp(Email);
        // A commencement date two years back leaves the cover lapsed, so Renew / Extend opens the
        // renewal calculator instead of the payment page.
        Backend.MotorPolicy(Email, Mobile, Reg, DateTime.Today.AddYears(-2).ToString("yyyy/MM/dd"));
        SignIn();
        Assert.Contains("(RenewalCalculatorPage)", Do("tap tab_manage_policies", "item policyView 0", "tap Renew / Extend"));
        Do(["type txtVehicleValue 2500000", "tap Calculate Renewal", .. VehiclePhotos]);
        Assert.Contains("[ALERT] Success", Do(PayByBank("TRF004")));
        Do("answer Ok");
        SignIn();
        var screen = Do("tap tab_manage_policies", "item policyView 0");
        Assert.Contains($"lblDateIssued \"{DateTime.Today:yyyy-MM-dd}\"", screen);
        // One year of cover ends the day before the anniversary; for example, issued 2024-03-10,
        // it expires 2025-03-09.
        Assert.Contains($"lblExpiryDate \"{DateTime.Today.AddYears(1).AddDays(-1):yyyy-MM-dd}\"", screen);
    }

    [Fact]
    public void LifeQuoteThenApplicationPaidByBankTransfer()
    {
        // The same plan is entered on the quote page and again on the application page.
        string[] plan = ["pick pickerProduct 1", $"date dateOfBirth {Dob:yyyy-MM-dd}", "type txtTerm 10", "pick pickerFrequency Annual", "type txtSumAssured 1000000"];
        var screen = Do(["tap Explore", "tap tab_products", "item life_view 1", "tap GET A QUOTE", .. plan, "tap Compute Premium"]);
        Assert.Contains("Premium (Annual): =N=15,600", screen);
        Assert.Contains("Premium (Monthly): =N=1,365", screen);
        Do(["tap Buy now", .. plan, "type txtOfficeAddress 3 Broad St", "type txtOfficeTelephone 08030000000", "pick pickerPreferredCorrespondence Email",
            "tap pickPassportPhoto", .. ApplyAndPayByBank("Client")]);
        // The amount paid matches the annual premium quoted above.
        Assert.Equal(15600, Bought("Life WLP").GetProperty("AmountPaid").GetDecimal());
    }

    [Fact]
    public void LifePlanOwesItsPremiumForEveryPeriodOfItsTerm()
    {
        Backend.SignUp(Email);
        var policyNo = Backend.LifePolicy(Email, Mobile);
        SignIn();
        Do(["tap tab_manage_policies", "item policyView 0", "tap Renew / Extend", "type txtAmount 10000", .. PayByBank("TRF005"), "answer Ok"]);
        // The plan owes 10,000 for each of its five years, 50,000 in all. Backend.LifePolicy
        // records one 10,000 payment and this test pays another 10,000, which leaves 30,000
        // outstanding.
        Assert.Contains("txtTotalOutstanding \"=N= 30,000\"", Do("tap Request a statement", $"type txtPolicyNo {policyNo}", "tap View Statement"));
    }

    [Fact]
    public void TravelQuoteThenApplicationWithAMedicalConditionPaidByBankTransfer()
    {
        var from = DateTime.Today.AddDays(7);
        // Cover starts a week from today and ends 365 days later.
        string[] cover = [$"date coverBegin {from:yyyy-MM-dd}", $"date coverEnd {from.AddDays(365):yyyy-MM-dd}", "pick pickerDestination United Kingdom"];
        var screen = Do(["tap Explore", "tap tab_products", "item non_life_view 3", "tap GET A QUOTE", $"date dateOfBirth {Dob:yyyy-MM-dd}", .. cover,
            $"type txtEmail {Email}", $"type txtTelephone {Mobile}", "tap Submit", "answer Ok"]);
        Assert.Contains("Your travel insurance cost is: =N=1,095,000", screen);
        Do(["answer Ok", "tap Buy now", .. cover, "pick pickerPurposeOfTravel Tourism", "type txtPassportNumber A1234567", "tap chkModeThanNintyDays", "tap chkPreExistingMedicalCondition",
            .. ApplyAndPayByBank("Travel")]);
        // 1,423,500 is 1.3 times the quoted 1,095,000. Only the application ticks the boxes for
        // more than ninety days and for a pre-existing medical condition; the quote did not.
        Assert.Equal(1423500, Bought("Travel").GetProperty("AmountPaid").GetDecimal());
    }
}
