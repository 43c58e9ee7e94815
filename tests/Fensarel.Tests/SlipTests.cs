/*
 * Checks single page behaviours, either through the sign-in flow or by pushing a page straight
 * onto the app's navigation stack. Each test then reads Application.Current.Properties or a page's
 * fields after the screen has moved on. Backend makes the records, tagged with a six-character id
 * per test instance so tests sharing the store do not collide.
 */
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Fensarel.ViewModels;
using Fensarel.Views;
using Fensarel.Views.Claims;
using Fensarel.Views.Login;
using FormsHost;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xunit;

namespace Fensarel.Tests;

// One test a mended slip.
public class SlipTests
{
    readonly Phone _phone = AppFixture.Phone();
    readonly string _id = Backend.Id();

    // Pushes a page the way the program does, on the phone's main thread.
    string Push(Func<Page> page)
    {
        // Pushes on the app's main thread via Device.BeginInvokeOnMainThread, as the app itself
        // does, then returns the screen that the 'show' command reports.
        Device.BeginInvokeOnMainThread(() => Application.Current.MainPage.Navigation.PushAsync(page()));
        return _phone.Do("show");
    }

    string Do(params string[] commands)
    {
        foreach (var c in commands) _phone.Do(c);
        return _phone.Screen;
    }

    [Fact] // S17
    public void ACustomerWhoSignsInIsNotTakenForAnAgent()
    {
        Backend.SignUp($"c{_id}@mail.com");
        Assert.Contains("(DashBoardPage)", Do("tap Sign in", $"type txtEmail c{_id}@mail.com", "type txtPassword secret1", "tap SUBMIT"));
        // A customer's sign-in must leave no agentCode in the app's persisted properties.
        Assert.False(Application.Current.Properties.ContainsKey("agentCode"));
    }

    [Fact] // S9
    public void ADriverWhoAdmittedNothingSendsNoAdmissionDetails()
    {
        var claim = Backend.Claim(Backend.MotorPolicy($"d{_id}@mail.com", Backend.Phone(), "DRV" + _id));
        // Opens the driver form directly for the new claim, skipping the claim pages before it.
        Push(() => new DriverFormPage(claim, false));
        Assert.Contains("(ClaimInspectionImagesPage)", Do("type Fullname Ike Obi", "type Address 2 Broad St", "type Phone 08031234567",
            "date dateOfBirth 1990-01-01", "type Relationship Brother", "tap chkUsedWithInsuredConsent", "tap Continue"));
        // The driver form stays on the navigation stack after moving on, so its Driver can be
        // read; it must hold null ResponsibilityDetails.
        Assert.Null(Application.Current.MainPage.Navigation.NavigationStack.OfType<DriverFormPage>().Single().Driver.ResponsibilityDetails);
    }

    [Fact] // S10
    public void ClientLoginKeepsTheMatchedPoliciesEmail()
    {
        var phone = Backend.Phone();
        // Two policies for different emails share one phone number. Only the registration number
        // typed at login tells them apart.
        Backend.MotorPolicy($"first{_id}@mail.com", phone, "ONE" + _id);
        Backend.MotorPolicy($"second{_id}@mail.com", phone, "TWO" + _id);
        Push(() => new ClientLoginPage());
        Assert.Contains("(ApprovedTransactionPage)", Do($"type txtPhoneNumber {phone}", $"type txtRegNumber TWO{_id}", "tap Login"));
        // The stored email must belong to the TWO policy that was typed, not to the other policy
        // on the same phone.
        Assert.Equal($"second{_id}@mail.com", Application.Current.Properties["email"]);
    }

    [Fact] // S2 (OtpPage's alert is checked by BackendJobTests' motor card job)
    public void AnUnpaidCardPaymentIsReportedAsFailed()
    {
        // The expiry year is three years ahead, written as two digits, so the card is never
        // expired whenever the test runs.
        var card = new CardPaymentDetails(ServiceManager._publicKeyNonLifePolicy) { cardno = "5399838383838381", cvv = "470", amount = "15000", expirymonth = "12", expiryyear = DateTime.Today.AddYears(3).ToString("yy"), pin = "3310", email = $"p{_id}@mail.com" };
        var rave = new RavePaymentDataEncryption();
        // Charges the card at the payment URL with the card JSON encrypted as the app does. The
        // parsed response is the charge the OTP page receives.
        var charge = JsonConvert.DeserializeObject<ResponseData>(Backend.Post(ServiceManager._paymentUrl, new CardPaymentViewModel
            { PBFPubKey = card.PBFPubKey, alg = "3DES-24", client = rave.EncryptData(rave.GetEncryptionKey(ServiceManager._secretKeyNonLifePolicy), JsonConvert.SerializeObject(card)) }));
        var tx = new TransactionViewModel { AmountPaid = 15000, PaymentReference = card.txRef };
        Push(() => new GeneralOtpPage(ServiceManager._publicKeyNonLifePolicy, ServiceManager._secretKeyNonLifePolicy, tx, charge, "Paid", "GeneralPayment"));
        // The OTP is submitted for a charge that was never paid, so the page must report the
        // payment as failed.
        Assert.Contains("[ALERT] Transaction Failed: Payment not received", Do("type txtOTP 12345", "tap Submit"));
    }
}
