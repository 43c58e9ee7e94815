/*
 * Runs a travel insurance application form. The constructor fills the pickers, hooks up the
 * show/hide and enable rules between controls, and pre-fills personal details for a returning
 * non-agent customer. OnSubmit first runs ValidateControls, then copies picker and date values
 * into Travel. It posts Travel as JSON to TravelInfo, which answers with an application id, and
 * then uploads the identification photo tagged with that id to TravelPhoto, which answers with a
 * premium. On success it may store the applicant as the saved customer and then opens
 * GeneralPaymentPage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Travels
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TravelPage : ContentPage
    {
        /// <summary>
        /// The photo picked through pickIdentification. OnSubmit streams it to TravelPhoto, so a
        /// pick must have succeeded before submit; ValidateControls checks this through
        /// imgIdentification.Source.
        /// </summary>
        private MediaFile _identification;
        private MediaFile _utilityBill;

        /// <summary>
        /// Application data. ValidateControls checks it and OnSubmit serializes it. OnSubmit copies
        /// in only the picker, checkbox and date values, so text fields such as Surname, Email and
        /// PassportNo must already be on it by the time submit runs.
        /// </summary>
        public TravelViewModel Travel { get; set; }
        /// <summary>
        /// Sets up lookup lists and event handlers before any pre-fill, so pre-filled selections
        /// can match existing picker items and fire the state handler.
        /// </summary>
        public TravelPage()
        {
            InitializeComponent();
            Title = "TRAVEL";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            BindingContext = this;
            Travel = new TravelViewModel();
      
            // Terms text, the free-text purpose entry and the medical condition entry start
            // hidden. The handlers below reveal them.
            stkTerms.IsVisible = false;
            txtPurposeOfTravel.IsVisible = false;
            txtMedicalCondition.IsVisible = false;

            pickerGender.ItemsSource = new ServiceManager().GetGender();
            pickerTitle.ItemsSource = ServiceManager.GetTitles();
            pickerPurposeOfTravel.ItemsSource = ServiceManager.GetPurposeOfTravel();
            pickerDestination.ItemsSource = ServiceManager.GetCountries();
            pickerMaritalStatus.ItemsSource = ServiceManager.GetMaritalStatus();

            // StateLGAs returns one entry per state/LGA pair, so a state name repeats once for
            // each of its LGAs. The loop keeps each name once; for example, pairs (A,x), (A,y),
            // (B,z) give [A, B].
            var statelgaList = new ServiceManager().StateLGAs();

            var states = new List<string>();

            foreach (var stateLga in statelgaList)
            {
                if (!states.Contains(stateLga.State))
                {
                    states.Add(stateLga.State);
                }
            }

            pickerState.ItemsSource = states.OrderBy(q => q).ToList();
            // The LGA list depends on the chosen state, so it is rebuilt on every state change. An
            // index of -1 means nothing is selected, and in that case the current LGA list is left
            // as it is.
            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerState.SelectedIndex == -1)
                {
                    return;
                }

                var state = pickerState.Items[pickerState.SelectedIndex];

                var lgas = new ServiceManager().GetLgaByState(state);

                pickerLGA.ItemsSource = lgas.OrderBy(q => q).ToList();
            };

            pickIdentification.Clicked += async (sender, e) =>
            {
                // The button is disabled while picking. It is enabled again if the user cancels,
                // or later by tapping the preview image.
                pickIdentification.IsEnabled = false;

                await CrossMedia.Current.Initialize();
                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("Access Denied", "Unable to select image from storage", "Ok");
                    return;
                }
                var identification = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Small
                });

                // A null result means the user closed the picker without choosing a photo.
                if (identification == null)
                {
                    pickIdentification.IsEnabled = true;
                    return;
                }

                _identification = identification;

                // The factory opens a new stream from the picked file each time the image needs
                // loading, rather than reusing one stream.
                imgIdentification.Source = ImageSource.FromStream(() =>
                {
                    return _identification.GetStream();
                });

                // Tapping the preview is the only way to re-enable the pick button after a
                // successful pick.
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    pickIdentification.IsEnabled = true;
                };
                imgIdentification.GestureRecognizers.Add(tapGestureRecognizer);
            };

            // Submitting is allowed only while the terms box is ticked.
            chkAgree.CheckedChanged += (sender, args) =>
            {
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            chkPreExistingMedicalCondition.CheckedChanged += (sender, args) =>
            {
                txtMedicalCondition.IsVisible = chkPreExistingMedicalCondition.IsChecked;
            };

            // Only the purpose at index 4 uses the free-text entry. OnSubmit and ValidateControls
            // test that same index.
            pickerPurposeOfTravel.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerPurposeOfTravel.SelectedIndex == 4)
                {
                    txtPurposeOfTravel.IsVisible = true;
                }
                else
                {
                    txtPurposeOfTravel.IsVisible = false;
                }
            };


            // Pre-fill applies only when no agentCode is stored and hasCustomer is stored as true.
            // OnSubmit sets that flag on a customer's first successful application.
            if (!Application.Current.Properties.ContainsKey("agentCode") && Application.Current.Properties.ContainsKey("hasCustomer") && (bool)Application.Current.Properties["hasCustomer"])
            {
                var customer = new ServiceManager().AutoFill();

                txtEmail.Text = customer.Email;
                txtSurname.Text = customer.Surname;
                txtOthernames.Text = customer.Othernames;
                pickerGender.SelectedItem = customer.Gender;
                pickerTitle.SelectedItem = customer.Title;
                dateOfBirth.Date = Convert.ToDateTime(customer.DateOfBirth);
                txtTelephone.Text = customer.Telephone;
                txtAddress.Text = customer.Address;
                // State is set before LGA. The state's SelectedIndexChanged handler fills
                // pickerLGA first, so customer.LGA can then match an item.
                pickerState.SelectedItem = customer.State;
                pickerLGA.SelectedItem = customer.LGA;
            }
        }

        /// <summary>
        /// Shows or hides the terms text on each tap.
        /// </summary>
        void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (stkTerms.IsVisible)
            {
                stkTerms.IsVisible = false;
            }
            else
            {
                stkTerms.IsVisible = true;
            }
        }

        /// <summary>
        /// Each step that fails shows an alert and returns. Travel keeps whatever values were
        /// copied into it before the step that failed.
        /// </summary>
        async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
            {
                return;
            }

            // DatePicker dates carry no time of day, so Days counts whole days between the two
            // dates. For example, a begin date 30 days before the end date gives 30.
            await DisplayAlert("Infomation", $"You have selected {(coverEnd.Date - coverBegin.Date).Days}day(s) for your coverage", "Ok");

            Travel.DurationOfCover = (coverEnd.Date - coverBegin.Date).Days;

            // Items[SelectedIndex] cannot be -1 here, because ValidateControls has already
            // rejected any empty picker.
            Travel.Gender = pickerGender.Items[pickerGender.SelectedIndex];
            Travel.Title = pickerTitle.Items[pickerTitle.SelectedIndex];
            Travel.MaritalStatus = pickerMaritalStatus.Items[pickerMaritalStatus.SelectedIndex];
            Travel.DateOfBirth = dateOfBirth.Date.ToString("yyyy-MM-dd");
            Travel.State = pickerState.Items[pickerState.SelectedIndex];
            Travel.LGA = pickerLGA.Items[pickerLGA.SelectedIndex];

            Travel.StayMoreThanNintyDays = chkModeThanNintyDays.IsChecked;
            Travel.PreExistingMedicalCondition = chkPreExistingMedicalCondition.IsChecked;
            Travel.Destination = pickerDestination.Items[pickerDestination.SelectedIndex];

            Travel.CoverBegins = coverBegin.Date.ToString("yyyy-MM-dd");
            Travel.CoverEnds = coverEnd.Date.ToString("yyyy-MM-dd");

            // For index 4 the typed text is sent. For any other choice the picker item itself is
            // sent.
            if (pickerPurposeOfTravel.SelectedIndex == 4)
            {
                Travel.PurposeOfTravel = txtPurposeOfTravel.Text;
            }
            else
            {
                Travel.PurposeOfTravel = pickerPurposeOfTravel.Items[pickerPurposeOfTravel.SelectedIndex];
            }
            
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                // The overlay covers the form while requests run. Each failure path hides it
                // again, and so does a successful push.
                overlay.IsVisible = true;

                HttpClient client = new HttpClient();
                string json = JsonConvert.SerializeObject(Travel);
                ByteArrayContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // The response body of TravelInfo is used as the application id. It links the
                // photo upload and names the payment reference.
                var res = await client.PostAsync(ServiceManager._url + "TravelInfo", content);
                if (!res.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", res.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                var applicationId = res.Content.ReadAsStringAsync().Result;

                MultipartFormDataContent form = new MultipartFormDataContent();
                // The part name carries the application id, as "id|identification", so the photo
                // can be matched to its application. The file name is the local path of the picked
                // photo.
                form.Add(new StreamContent(_identification.GetStream()), $"\"{applicationId}|identification\"", $"\"{_identification.Path}\"");

                res = await client.PostAsync(ServiceManager._url + "TravelPhoto", form);
                if (!res.IsSuccessStatusCode)
                {
                    await DisplayAlert("Upload Error", res.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // TravelPhoto is expected to return the premium as plain decimal text.
                // decimal.Parse throws on anything else, and that lands in the catch below as an
                // Unexpected Error.
                var premium = decimal.Parse(res.Content.ReadAsStringAsync().Result);

                // The applicant is stored as the saved customer only when no agent is logged in
                // and no customer has been stored before. That only happens after both requests
                // succeed, and it enables the constructor's pre-fill next time.
                if (!Application.Current.Properties.ContainsKey("agentCode") && !Application.Current.Properties.ContainsKey("hasCustomer"))
                {
                    Application.Current.Properties["hasCustomer"] = true;

                    var customer = new Customer()
                    {
                        Email = Travel.Email,
                        Surname = Travel.Surname,
                        Othernames = Travel.Othernames,
                        Gender = Travel.Gender,
                        Title = Travel.Title,
                        DateOfBirth = Travel.DateOfBirth,
                        Telephone = Travel.Telephone,
                        Address = Travel.Address,
                        State = Travel.State,
                        LGA = Travel.LGA,
                    };
                    new ServiceManager().AutoAdd(customer);
                }

                // The payment reference is built from the product code and the id, for example
                // "Travel/TRV/" followed by the id that TravelInfo returned.
                await Navigation.PushAsync(new GeneralPaymentPage(Travel.Email, premium, "TRV", $"Travel/TRV/{applicationId}"));
                overlay.IsVisible = false;
            }
            catch (Exception ex)
            {
                // Any exception from the network calls, the parsing or the navigation ends here
                // with its message shown.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Checks the fields in form order and stops at the first failure, showing one alert for
        /// it. It returns true only when every check passes.
        /// </summary>
        private bool ValidateControls()
        {
            if (String.IsNullOrEmpty(Travel.Surname))
            {
                DisplayAlert("Validation Error", "Enter Surname", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.Othernames))
            {
                DisplayAlert("Validation Error", "Enter Othername", "Ok");
                return false;
            }

            if (pickerGender.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Gender", "Ok");
                return false;
            }

            if (pickerTitle.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Title", "Ok");
                return false;
            }

            if (pickerMaritalStatus.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Marital Status", "Ok");
                return false;
            }

            // Dates are compared at midnight, so a birth date of today passes.
            if (dateOfBirth.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.Email))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            Regex emailValidator = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            var emailMatch = emailValidator.Match(Travel.Email);

            if (!emailMatch.Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                txtEmail.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(Travel.Telephone))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }

            // Mobile numbers for the applicant and the next of kin are both checked against the
            // same ServiceManager._gsmValidator pattern.
            Regex telValidator = new Regex(ServiceManager._gsmValidator);
            var telephoneMatch = telValidator.Match(Travel.Telephone);
            if (!telephoneMatch.Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.Address))
            {
                DisplayAlert("Validation Error", "Enter Address", "Ok");
                return false;
            }

            if (pickerState.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select State", "Ok");
                return false;
            }

            if (pickerLGA.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Local Government Area", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.Occupation))
            {
                DisplayAlert("Validation Error", "Enter Occupation", "Ok");
                return false;
            }

            if (pickerPurposeOfTravel.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Purpose of Travel", "Ok");
                return false;
            }

            // Choosing the index-4 purpose makes the free-text entry required.
            if (pickerPurposeOfTravel.SelectedIndex == 4 && String.IsNullOrEmpty(txtPurposeOfTravel.Text))
            {
                DisplayAlert("Validation Error", "Enter Purpose of Travel", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.PassportNo))
            {
                DisplayAlert("Validation Error", "Enter Passport Number", "Ok");
                return false;
            }

            // The picked date is midnight and the limit is yesterday at the current time. So a
            // cover that begins today passes, and one that began yesterday is rejected in every
            // case except at exactly midnight.
            if (coverBegin.Date < DateTime.Now.AddDays(-1))
            {
                DisplayAlert("Validation Error", "Cover Begin Date cannot be a past date", "Ok");
                return false;
            }

            // The picked date at midnight is compared with the current time. So once the day has
            // begun, an end date of today is rejected, and the cover must end tomorrow or later.
            if (coverEnd.Date < DateTime.Now)
            {
                DisplayAlert("Validation Error", "Cover End Date cannot be a past date", "Ok");
                return false;
            }

            // Begin and end on the same day is allowed and gives a duration of 0 days.
            if (coverBegin.Date > coverEnd.Date)
            {
                DisplayAlert("Validation Error", "Cover Begin cannot be greater than CoveEnd date", "Ok");
                return false;
            }

            if (pickerDestination.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Destination", "Ok");
                return false;
            }

            // A stay of more than ninety days needs a cover span of at least 90 days. For example,
            // a span of 89 days is rejected, and 90 passes.
            if (chkModeThanNintyDays.IsChecked)
            {
                if ((coverEnd.Date - coverBegin.Date).Days < 90)
                {
                    DisplayAlert("Validation Error", "Cover date selected is not up to 90days", "Ok");
                    return false;
                }
            }

            // The preview image is given a source only after a successful pick, so this also
            // guarantees that _identification is set for the upload.
            if (imgIdentification.Source == null)
            {
                DisplayAlert("Validation Error", "Select Identification Image", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.NextOfKinName))
            {
                DisplayAlert("Validation Error", "Enter Name of Next of Kin", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.NextOfKinAddress))
            {
                DisplayAlert("Validation Error", "Enter Address of Next of Kin", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.NextOfKinTelephone))
            {
                DisplayAlert("Validation Error", "Enter Phone Number of NOK", "Ok");
                return false;
            }

            Regex nokRegex = new Regex(ServiceManager._gsmValidator);
            var nokTelephoneMatch = nokRegex.Match(Travel.NextOfKinTelephone);
            if (!nokTelephoneMatch.Success)
            {
                DisplayAlert("Validation Error", "Invalid NOK Mobile Number", "Ok");
                return false;
            }

            if (String.IsNullOrEmpty(Travel.NextOfKinRelationship))
            {
                DisplayAlert("Validation Error", "Enter Relationship with NOK", "Ok");
                return false;
            }
            // Reached only when every earlier check has passed, so OnSubmit can read every
            // picker's selected item.
            return true;
        }
    }
}
