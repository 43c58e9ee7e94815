/*
 * Collects a motor-claim driver's details on a Xamarin.Forms page, optionally photographs their
 * licence, and sends both to the claims service. The `Driver` object is the shared record: it is
 * bound through the page, filled from the checkboxes and date picker, then posted as JSON.
 * `TakePicx` stores the captured photo in `driverLicense`, which `OnSubmit` reads later.
 * `OnSubmit` runs in a fixed order: validate, check connectivity, POST the driver, PUT the photo,
 * then open the third-party page or the inspection-images page.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Claims
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverFormPage : ContentPage
    {
        /// <summary>
        /// `ValidateControls` reads `Fullname`, `Address`, `PhoneNumber` and
        /// `DriverRelationshipToInsured` from this object, but nothing in this class assigns them.
        /// </summary>
        public Driver Driver { get; set; }

        /// <summary>
        /// Chooses the page `OnSubmit` navigates to after a successful save.
        /// </summary>
        bool _hasThirdPartyDetails;
        /// <summary>
        /// Stays null until a photo is taken; `OnSubmit` opens its stream only when the own-licence
        /// box is ticked.
        /// </summary>
        Plugin.Media.Abstractions.MediaFile driverLicense;

        public DriverFormPage(long claimId, bool hasThirdPartyDetails)
        {
            InitializeComponent();
            BindingContext = this;

            // The claim id is set once here and is reused in the upload URL, the upload part name
            // and the next page.
            Driver = new Driver() { MotorClaimId = claimId };
            this._hasThirdPartyDetails = hasThirdPartyDetails;
            // Both start hidden; the two handlers below show each one only while its checkbox is
            // ticked.
            stkLicense.IsVisible = false;
            txtAdmissionDetails.IsVisible = false;

            chkOwnLicense.CheckedChanged += (object sender, bool args) =>
            {
                stkLicense.IsVisible = chkOwnLicense.IsChecked;
            };

            chkAdmissionOfResponsibility.CheckedChanged += (object sender, bool args) =>
            {
                txtAdmissionDetails.IsVisible = chkAdmissionOfResponsibility.IsChecked;
            };
        }


        async void TakePicx(object sender, EventArgs e)
        {
            // A cancel or an error returns null and keeps the earlier photo.
            driverLicense = await SnapImage("driverLicense", pickDriverLicense, imgDriverLicense) ?? driverLicense;
        }

        async Task<Plugin.Media.Abstractions.MediaFile> SnapImage(string viewName, Button btn, Image img)
        {
            try
            {
                // The plugin must be initialised before its camera capability flags are read.
                await Plugin.Media.CrossMedia.Current.Initialize();

                if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return null;
                }

                // Stays disabled while the camera is open, so repeated taps cannot start a second
                // capture. It is re-enabled on cancel, on error, or by tapping the image.
                btn.IsEnabled = false;
                // A random 0–99 suffix follows the timestamp, so two shots in the same second
                // rarely collide, e.g. the timestamp prefix plus "42_driverLicense.jpg".
                var num = new Random().Next(0, 100);

                // `ConfigureAwait(true)` resumes on the UI context, which the later updates to
                // `img` and `btn` need.
                var mediaFile = await Plugin.Media.CrossMedia.Current.TakePhotoAsync(
                                         new Plugin.Media.Abstractions.StoreCameraMediaOptions
                                         {
                                             PhotoSize = Plugin.Media.Abstractions.PhotoSize.Small,
                                             Directory = "Sample",
                                             Name = DateTime.Now.ToString("yyyyMMdd_HHmmss_") + num + "_" + viewName + ".jpg"
                                         }).ConfigureAwait(true);

                // A null result means the user cancelled the camera.
                if (mediaFile == null)
                {
                    btn.IsEnabled = true;
                    return null;
                }

                // The factory calls `GetStream` each time the image loads, so the file is reopened
                // rather than one stream being reused.
                img.Source = ImageSource.FromStream(() => { return mediaFile.GetStream(); });

                // After a successful shot, the button stays disabled until the photo is tapped.
                // Each successful capture adds another recognizer to the same image.
                var tapGestureRecognizer = new TapGestureRecognizer();

                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    btn.IsEnabled = true;
                };

                img.GestureRecognizers.Add(tapGestureRecognizer);
                return mediaFile;
            }
            catch (Exception e)
            {
                // Covers any failure, such as permission or storage errors: the button is
                // re-enabled and the message is shown.
                btn.IsEnabled = true;
                await DisplayAlert("Unexpected Error", e.Message, "Ok");
                return null;
            }
        }

        public async void OnSubmit(object sender, EventArgs e)
        {
            // `ValidateControls` shows its own alert, so this only stops.
            if (!ValidateControls())
            {
                return;
            }

            // Check for internet connection
            if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            // Sent as day/month/year with invariant digits, e.g. 5 March 1990 becomes
            // "05/03/1990".
            Driver.DateOfBirth = dateOfBirth.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            Driver.isUsedWithInsuredConsent = chkUsedWithInsuredConsent.IsChecked;
            Driver.isLicensed = chkOwnLicense.IsChecked;
            Driver.isConsumedAlcohol = chkAlcoholConsumed.IsChecked;
            Driver.isResposibilityAdmitted = chkAdmissionOfResponsibility.IsChecked;
            // Text equal to that prompt sentence is not copied into `ResponsibilityDetails`.
            if (txtAdmissionDetails.Text != "Details for Admission of responsibility for accident")
            {
                Driver.ResponsibilityDetails = txtAdmissionDetails.Text.Trim();
            }


            try
            {
                // Prevents a double submission. Every failure path below turns the button back on;
                // a successful navigation leaves it off.
                btnSubmit.IsEnabled = false;
                var client = new HttpClient();

                var json = Newtonsoft.Json.JsonConvert.SerializeObject(Driver);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // A failed driver save shows the reason phrase and returns before any photo
                // upload.
                HttpResponseMessage response = await client.PostAsync(ServiceManager._url + "DriverForm", content);
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    btnSubmit.IsEnabled = true;
                    return;
                }


                // The photo is uploaded only after the driver record has been accepted.
                if (chkOwnLicense.IsChecked)
                {
                    var multiPartForm = new MultipartFormDataContent();
                    // The part name joins the claim id and "driverLicense" in quotes, e.g. claim
                    // 17 gives "17|driverLicense" in quotes. The file name is the local photo
                    // path, also quoted.
                    multiPartForm.Add(new StreamContent(driverLicense.GetStream()),
                                      string.Format("\"{0}|driverLicense\"", Driver.MotorClaimId),
                                      string.Format("\"{0}\"", driverLicense.Path));

                    response = await client.PutAsync(ServiceManager._url + "DriverForm/" + Driver.MotorClaimId, multiPartForm);
                    if (!response.IsSuccessStatusCode)
                    {
                        await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
                        btnSubmit.IsEnabled = true;
                        return;
                    }
                }

                // Route to Third Party Page if there are third party details. Otherwise, route to Claim Inspection Images Page
                if (this._hasThirdPartyDetails)
                {
                    await this.Navigation.PushAsync(new ThirdPartyDetailsPage(Driver.MotorClaimId));
                }
                else
                {
                    await this.Navigation.PushAsync(new ClaimInspectionImagesPage(Driver.MotorClaimId));
                }
            }
            catch (Exception ex)
            {
                // Catches network failures and exceptions from serialization, the upload stream or
                // navigation.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                btnSubmit.IsEnabled = true;
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure. That failure shows a
        /// single alert, not awaited, and returns false.
        /// </summary>
        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(Driver.Fullname))
            {
                DisplayAlert("Validation Error", "Enter Driver's Fullname", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Driver.Address))
            {
                DisplayAlert("Validation Error", "Enter Driver's Address", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Driver.PhoneNumber))
            {
                DisplayAlert("Validation Error", "Enter Driver's Phone Number", "Ok");
                return false;
            }

            // The pattern comes from `ServiceManager._gsmValidator`. `Match` succeeds on a match
            // anywhere in the number unless the pattern is anchored.
            Regex gsmRegex = new Regex(ServiceManager._gsmValidator);
            Match phoneMatch = gsmRegex.Match(Driver.PhoneNumber);
            if (!phoneMatch.Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }

            // The picker date is midnight of the chosen day and is compared with the current time.
            // Today therefore passes, while tomorrow fails.
            if (dateOfBirth.Date >= DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date of birth", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Driver.DriverRelationshipToInsured))
            {
                DisplayAlert("Validation Error", "Enter Driver's relationship to the insured", "Ok");
                return false;
            }

            // Checks whether the image shows a picture, not the `driverLicense` field itself.
            if (chkOwnLicense.IsChecked && imgDriverLicense.Source == null)
            {
                DisplayAlert("Validation Error", "Select Driver's license Photo", "Ok");
                return false;
            }

            if (chkAdmissionOfResponsibility.IsChecked)
            {
                if (string.IsNullOrEmpty(txtAdmissionDetails.Text))
                {
                    DisplayAlert("Validation Error", "Enter Details of admission of responsibility", "Ok");
                    return false;
                }

                // A trimmed copy of the prompt sentence counts as no details entered.
                if (txtAdmissionDetails.Text.Trim() == "Details for Admission of responsibility for accident")
                {
                    DisplayAlert("Validation Error", "Enter Details of admission of responsibility", "Ok");
                    return false;
                }
            }

            return true;
        }
    }
}
