/*
 * Runs the app's pages end to end against the backend. Each test first makes its records through
 * Backend's HTTP helpers, then drives the phone with text commands and checks the final screen
 * text. Each test instance gets a fresh phone, a six-character id and a random phone number, so
 * emails, registration numbers and policies stay distinct while all tests share one store.
 */
using FormsHost;
using Xunit;

namespace Fensarel.Tests;

// Pages joined to the running program, each doing its job against the backend stand-in.
public class JoinTests
{
    readonly Phone _phone = AppFixture.Phone();
    readonly string _id = Backend.Id(), _phoneNo = Backend.Phone();
    string Email => $"j{_id}@mail.com";

    /// <summary>
    /// Runs the commands in order and ignores each screen along the way, returning only the screen
    /// after the last command.
    /// </summary>
    string Do(IEnumerable<string> commands)
    {
        foreach (var c in commands) _phone.Do(c);
        return _phone.Screen;
    }

    [Fact]
    public void AClaimWhoseDriverIsNotTheHolderAsksForTheDriverThenTheThirdParty()
    {
        // The claim path needs a signed-in customer who owns a motor policy; the sign-up password
        // matches the secret1 typed below.
        Backend.SignUp(Email);
        Backend.MotorPolicy(Email, _phoneNo, "CLM" + _id);
        // Leaving the driver-is-holder box unticked sends Continue to the driver form instead of
        // straight to the third party.
        Assert.Contains("(DriverFormPage)", Do(["tap Sign in", $"type txtEmail {Email}", "type txtPassword secret1", "tap SUBMIT", "tap tab_claims", "item lvMotorPolicy 0",
            "tap chkAccidentalDamage", "type txtNarrationOfLoss Hit from behind", "type txtRoadWeatherCondition Dry", "tap chkOtherDamages", "tap Continue"]));
        Assert.Contains("(ThirdPartyDetailsPage)", Do(["type Fullname Ike Obi", "type Address 2 Broad St", "type Phone 08031234567", "date dateOfBirth 1990-01-01",
            "type Relationship Brother", "tap chkUsedWithInsuredConsent", "tap Continue"]));
        // Every third party field is filled except a mobile number, so Continue stops on the
        // validation alert.
        Assert.Contains("[ALERT] Validation Error: Invalid Mobile Number", Do(["type Detail.Name Ike Obi", "pick pickerCarMake Toyota", "pick pickerCarModel 0",
            "type txtDamageDescription Rear bumper dented", "tap Continue"]));
    }

    /// <summary>
    /// Each case is a ';'-separated command script and an expected screen fragment; the braced
    /// placeholders are filled in by Fill.
    /// </summary>
    [Theory]
    [InlineData("tap Agent sign in;type txtEmail agent@fensarel.com;type txtPassword agent1;tap Submit", "[ALERT] Logged In: Welcome Ada Obi")]
    [InlineData("tap Renew by phone and registration number;type txtPhoneNumber {phone};type txtRegNumber {reg};tap Login", "{policy}")]
    [InlineData("tap Continue motor registration;type txtExistingEmail {email};type txtRegistrationNumber NEW{id};tap Continue", "(VehicleInfoPage)")]
    [InlineData("tap Continue motor registration;type txtExistingEmail {email};type txtRegistrationNumber NEW{id};tap Continue;type txtRegistrationNumber NEW{id};" +
        "type txtChasisNumber JTDBR32E720123456;pick pickerCarMake Toyota;pick pickerCarModel 0;pick pickerColour Black;pick pickerProduct 3rd Party;pick pickerVehicleSize 0;tap Next",
        "(VehiclePaymentInfoPage)")]
    [InlineData("tap Track a purchase;type txtEmail {email};type txtRegNumber {reg};tap Track", "{policy}")]
    [InlineData("tap Renew by phone and registration number;type txtPhoneNumber {phone};type txtRegNumber {reg};tap Login;back;back;tap Track claims", "{policy}")]
    [InlineData("tap Renew a life policy;type txtPolicyNo {life};tap Get Details", "lblInstallmentFees \"#10,000\"")]
    [InlineData("tap Request a statement;type txtPolicyNo {policy};tap View Statement", "36,750")]
    [InlineData("tap Request a statement;type txtPolicyNo MTR/PRE/000000;tap View Statement", "[ALERT] Error: Policy not found")]
    [InlineData("tap Notifications", "Policy {policy}")]
    [InlineData("tap Contact us;tap envelop", "[opened mailto:")]
    [InlineData("tap Approved transactions;type txtPhoneNumber {phone};type txtRegNumber {reg};tap Login", "list TransactionView\n     0: {policy}")]
    public void EachLandingEntryOpensItsPageAndDoesItsJob(string commands, string expected)
    {
        // Every case first makes the same records: a motor policy for REG plus the id with one
        // claim on it, and a life policy. Any script can therefore find them.
        var policy = Backend.MotorPolicy(Email, _phoneNo, "REG" + _id);
        Backend.Claim(policy);
        var life = Backend.LifePolicy(Email, _phoneNo);
        string Fill(string t) => t.Replace("{phone}", _phoneNo).Replace("{reg}", "REG" + _id).Replace("{email}", Email).Replace("{id}", _id).Replace("{policy}", policy).Replace("{life}", life);
        // Splitting on ';' means no single command may contain a semicolon.
        Assert.Contains(Fill(expected), Do(commands.Split(';').Select(Fill)));
    }

    [Fact]
    public void APushNotificationShowsOnTheOpenNotificationsPage()
    {
        // The push notification arrives while the Notifications page is open, and its text must
        // appear on that page.
        Assert.Contains("Your claim was approved", Do(["tap Notifications", "notify Your claim was approved"]));
    }
}
