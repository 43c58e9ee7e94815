/*
 * Collects a motor claim on a form, posts it as JSON, and then opens the next step of the claim
 * based on the form's answers. The constructor fills the claim with the policy number, telephone
 * and registration, plus an email if one is stored. OnSubmit validates the controls and checks
 * connectivity, then adds a location if one can be read. It copies the form values onto the claim,
 * posts it to the ClaimForm endpoint and reads the returned claim id. That id is passed to the
 * driver, third-party or inspection-images page.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Fensarel.Models.AgentLog;
using Fensarel.Services;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Claims
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimsFormPage : ContentPage
    {
        /// <summary>
        /// Holds the claim between the constructor and OnSubmit; a repeated submit reuses and
        /// overwrites the same instance.
        /// </summary>
        public Fensarel.Models.MotorClaim _motorClaim { get; set; }

        public ClaimsFormPage(ClientPolicy policy)
        {
            InitializeComponent();
            Title = "MOTOR CLAIM";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            _motorClaim = new Models.MotorClaim();
            _motorClaim.PolicyNumber = policy.PolicyNo;

            // Email is set only when the app's persisted properties hold an "email" key; otherwise
            // it keeps the model's default.
            if (Application.Current.Properties.ContainsKey("email"))
            {
                _motorClaim.Email = Application.Current.Properties["email"].ToString();
            }
            _motorClaim.Telephone = policy.Telephone;
            _motorClaim.RegistrationNumber = policy.RegNo;
        }

        bool IsLocationAvailable()
        {
            if (!CrossGeolocator.IsSupported)
                return false;

            return CrossGeolocator.Current.IsGeolocationAvailable;
        }

        /// <summary>
        /// Returns the cached last-known fix if there is one. Otherwise it returns null when
        /// geolocation is unavailable or disabled, or else waits up to 20 seconds for a fresh fix.
        /// Any exception becomes null, so a location failure never stops the submission.
        /// </summary>
        static async System.Threading.Tasks.Task<Position> GetCurrentPosition()
        {
            Position position = null;
            try
            {
                var locator = CrossGeolocator.Current;
                locator.DesiredAccuracy = 100;

                position = await locator.GetLastKnownLocationAsync();

                if (position != null)
                {
                    return position;
                }

                if (!locator.IsGeolocationAvailable || !locator.IsGeolocationEnabled)
                    return null;

                // The null argument means no cancellation token is supplied.
                position = await locator.GetPositionAsync(TimeSpan.FromSeconds(20), null, true);
            }
            catch (Exception)
            {
                return null;
            }

            if (position == null)
                return null;

            return position;
        }

        /// <summary>
        /// Validation and the connectivity check run before the overlay is shown, so their early
        /// returns need not hide it.
        /// </summary>
        async void OnSubmit(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                    return;

                if (!CrossConnectivity.Current.IsConnected)
                {

                    await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                    return;
                }

                if (IsLocationAvailable())
                {
                    var position = await GetCurrentPosition();
                    if (position != null)
                    {
                        // Longitude is written before latitude: a fix at latitude 5.6, longitude
                        // -0.2 gives "-0.2, 5.6". With no fix, Location keeps its earlier value.
                        _motorClaim.Location = position.Longitude + ", " + position.Latitude;
                    }
                }

                _motorClaim.isDamageToOwnVehicle = chkAccidentalDamage.IsChecked;
                _motorClaim.isThirdPartyDamage = chkThirdPartyDamage.IsChecked;
                _motorClaim.isTheft_Vandalization = chkTheft.IsChecked;
                _motorClaim.isFireDamage = chkFireDamage.IsChecked;
                _motorClaim.isThirdPartyInjury_Death = chkThirdPartyInjury.IsChecked;
                _motorClaim.DateOfLoss = dateOfLoss.Date.ToString("yyyy-MM-dd");
                // TimeSpan.ToString gives the picker time as hours, minutes and seconds, for
                // example "14:30:00".
                _motorClaim.TimeOfLoss = tpkTimeOfLoss.Time.ToString();
                _motorClaim.NarationOfLoss = txtNarrationOfLoss.Text;
                _motorClaim.Road_WeatherCondition = txtRoadWeatherCondition.Text;
                _motorClaim.isDriverPolicyHolder = chkDriver.IsChecked;
                _motorClaim.isOtherVehicleInvolved = chkOtherDamages.IsChecked;

                // The overlay covers the form while posting to block repeat taps; every failure
                // path hides it again, and so does a successful push.
                overlay.IsVisible = true;

                var httpClient = new HttpClient();
                var json = JsonConvert.SerializeObject(_motorClaim);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // The endpoint name is appended directly to ServiceManager._url, so that base must
                // end with its path separator.
                var response = await httpClient.PostAsync(ServiceManager._url + "ClaimForm", content);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // The new claim id is read from the response's reason phrase. A non-numeric phrase
                // makes long.Parse throw, which the catch below reports as an unexpected error.
                _motorClaim.MotorClaimId = long.Parse(response.ReasonPhrase);
                // A claim whose driver was not the policy holder goes to driver details first, and
                // the other-vehicle flag is passed along. When the holder drove, an involved
                // vehicle leads to third-party details, and otherwise the claim goes straight to
                // inspection images.
                if (!_motorClaim.isDriverPolicyHolder)
                    await Navigation.PushAsync(new DriverFormPage(_motorClaim.MotorClaimId, _motorClaim.isOtherVehicleInvolved));
                else if (_motorClaim.isOtherVehicleInvolved)
                    await Navigation.PushAsync(new ThirdPartyDetailsPage(_motorClaim.MotorClaimId));
                else
                    await Navigation.PushAsync(new ClaimInspectionImagesPage(_motorClaim.MotorClaimId));
                overlay.IsVisible = false;

            }
            catch (Exception ex)
            {
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Runs the checks in order, and the first failure shows an alert and returns false. The
        /// alerts are not awaited, so the method returns while the alert is still open.
        /// </summary>
        bool ValidateControls()
        {
            if (!chkAccidentalDamage.IsChecked && !chkThirdPartyDamage.IsChecked && !chkTheft.IsChecked && !chkFireDamage.IsChecked && !chkThirdPartyInjury.IsChecked)
            {
                DisplayAlert("Validation Error", "Please, select nature of loss.", "Ok");
                return false;
            }

            // The comparison is against the current moment, so any date up to today passes.
            if (dateOfLoss.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date.", "Ok");
                return false;
            }

            // The literal "Narration of Loss" is rejected the same way as empty text.
            if (txtNarrationOfLoss.Text == "Narration of Loss")
            {
                DisplayAlert("Validation Error", "Enter narration of loss.", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(txtNarrationOfLoss.Text))
            {
                DisplayAlert("Validation Error", "Enter narration of loss.", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(txtRoadWeatherCondition.Text))
            {
                DisplayAlert("Validation Error", "Enter Road / Weather Conditions.", "Ok");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pushes the help page onto the same navigation stack as the claim pages.
        /// </summary>
        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Others.HelpPage());
        }
    }
}
