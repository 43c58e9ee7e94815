/*
 * Runs a life-insurance application form: the constructor fills the pickers and wires the handlers
 * that change the visible inputs for each product, OnSubmit checks the form, gets a premium quote,
 * posts the application and its two photos, then opens the payment page. The submit path runs
 * ValidateControls, then Compute (which runs ValidateCalc), for every product except the appended
 * instant plan. That plan instead takes its sum assured from a fixed picker. Client, the two
 * picked photos and lblPremium carry state between the handlers and the submit path, and the
 * overlay is shown during each network call.
 */
using Plugin.Connectivity;
using Plugin.Media;
using Fensarel.Models;
using Fensarel.Models.AgentLog;
using Fensarel.Services;
using Fensarel.ViewModels;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Net;
using Plugin.Media.Abstractions;
using System.Text.RegularExpressions;
using System.Linq;
using Fensarel.Views.Others;

namespace Fensarel.Views.Product.Life
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LifeCombinedPage : ContentPage
    {
        /// <summary>
        /// Photos kept from the pickers and read again in OnSubmit to build the upload. They stay
        /// null until a pick succeeds; validation checks the preview images' Source rather than
        /// these fields, and both are set together in the pick handlers.
        /// </summary>
        private MediaFile _identification;
        private MediaFile _passportPhoto;

        /// <summary>
        /// Application model serialized and posted by OnSubmit. ValidateControls reads the name,
        /// contact, occupation and next-of-kin fields from it as they already stand, since OnSubmit
        /// only copies the picker, date and checkbox values into it.
        /// </summary>
        public EipViewModel Client { get; set; }

        public LifeCombinedPage()
        {
            InitializeComponent();

            Title = "LIFE";
            // Changes the shared navigation bar of the app, not only this page, so the colour
            // stays in effect after leaving.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            // The page is its own binding context, so bindings on the page resolve against its
            // properties such as Client.
            BindingContext = this;

            Client = new EipViewModel();
            // Submit stays off until the terms checkbox is ticked, and the product-dependent
            // sections stay hidden until a product is chosen.
            btnSubmit.IsEnabled = false;
            stkTerms.IsVisible = false;
            stkCalc.IsVisible = false;
            txtAdditionalRiskDetails.IsVisible = false;

            pickerGender.ItemsSource = new ServiceManager().GetGender();
            pickerTitle.ItemsSource = ServiceManager.GetTitles();
            pickerSumAssured.ItemsSource = ServiceManager.GetEipSumAssured();
            pickerMaritalStatus.ItemsSource = ServiceManager.GetMaritalStatus();
            pickerPreferredCorrespondence.ItemsSource = ServiceManager.GetPreferredCorrespondence();

            // The state/LGA list has one row per LGA, so states repeat; the loop keeps the first
            // of each before they are sorted into the picker.
            var stateLga = new ServiceManager().StateLGAs();
            var states = new List<string>();
            foreach (var item in stateLga)
            {
                if (!states.Contains(item.State))
                {
                    states.Add(item.State);
                }
            }

			var products = ServiceManager.GetLifeProducts();
			// The appended plan is the last entry. The code treats index 5 as this plan in the
			// product switch, OnSubmit and validation, so that match depends on how many products
			// the service list returns.
			products.Add("Corvane Instant Plan");
			pickerProduct.ItemsSource = products;

			pickerFrequency.ItemsSource = ServiceManager.GetPaymentFrequency();
            pickerState.ItemsSource = states.OrderBy(q => q).ToList();
            // The LGA list is rebuilt from the chosen state each time it changes. An index of -1
            // means the selection was cleared, and the handler then leaves the current LGA list as
            // it is.
            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerState.SelectedIndex == -1)
                {
                    return;
                }

                var state = pickerState.Items[pickerState.SelectedIndex];

                pickerLGA.ItemsSource = new ServiceManager().GetLgaByState(state).OrderBy(q => q).ToList();
            };

            // The instant plan's premium is a flat 1% of the picked sum assured. For example,
            // 1,000,000 gives 10,000, shown as "#10,000". OnSubmit later converts this label text
            // back to a decimal for the premium.
            pickerSumAssured.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerSumAssured.SelectedIndex == -1)
                    return;

                decimal sumAssured = new ServiceManager().ConvertToDecimal(pickerSumAssured.Items[pickerSumAssured.SelectedIndex]);
                var premium = 0.01 * (double)sumAssured;

                lblPremium.Text = "#" + premium.ToString("#,##0");
            };

            chkAdditionalRisk.CheckedChanged += (sender, args) =>
            {
                txtAdditionalRiskDetails.IsVisible = chkAdditionalRisk.IsChecked;
            };

            chkAgree.CheckedChanged += (sender, args) =>
            {
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            // Disables the button while picking. On success it stays disabled and is enabled again
            // only by tapping the preview image, so a second pick needs that tap first.
            pickIdentification.Clicked += async (s, e) =>
            {
                pickIdentification.IsEnabled = false;

                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("Access Denied", "Unable to select image from storage", "Ok");
                    pickIdentification.IsEnabled = true;
                    return;
                }

                // A null result means the user backed out of the picker; the button is re-enabled
                // and the earlier photo, if any, is kept.
                var identification = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                });

                if (identification == null)
                {
                    pickIdentification.IsEnabled = true;
                    return;
                }

                _identification = identification;

                // The lambda reads the field each time the image asks for a stream, so it always
                // shows whichever photo the field holds at that moment.
                imgIdentification.Source = ImageSource.FromStream(() =>
                {
                    return _identification.GetStream();
                });

                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    pickIdentification.IsEnabled = true;
                };

                imgIdentification.GestureRecognizers.Add(tapGestureRecognizer);
            };

            // Same flow as the identification picker, for the passport photo.
            pickPassportPhoto.Clicked += async (s, e) =>
            {
                pickPassportPhoto.IsEnabled = false;

                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("Access Denied", "Unable to select image from storage", "Ok");
                    pickPassportPhoto.IsEnabled = true;
                    return;
                }

                var passportPhoto = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                });

                if (passportPhoto == null)
                {
                    pickPassportPhoto.IsEnabled = true;
                    return;
                }

                _passportPhoto = passportPhoto;

                imgPassportPhoto.Source = ImageSource.FromStream(() =>
                {
                    return _passportPhoto.GetStream();
                });

                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    pickPassportPhoto.IsEnabled = true;
                };

                imgPassportPhoto.GestureRecognizers.Add(tapGestureRecognizer);
            };

            // Clearing both fields first means switching products never carries a sum assured or
            // premium over from the previous choice.
            pickerProduct.SelectedIndexChanged += (sender, args) =>
            {
                txtSumAssured.Text = string.Empty;
                lblPremium.Text = string.Empty;

				switch (pickerProduct.SelectedIndex)
                {
                    // Product 0 starts with the 500,000 minimum already filled in, which
                    // ValidateCalc and ValidateControls both require for this product.
                    case 0:
                        stkCalc.IsVisible = true;
                        pickerSumAssured.IsVisible = false;
                        lblSumAssured.IsVisible = false;
                        ShowControls();

                        txtSumAssured.Text = "500000";

                        break;

                    // Products 1 and 2 hide the premium entry, so their quote is driven by the
                    // entered sum assured and term.
                    case 1:
                        stkCalc.IsVisible = true;
                        pickerSumAssured.IsVisible = false;
                        lblSumAssured.IsVisible = false;
                        ShowControls();

                        txtPremium.IsVisible = false;
                        lblPremiumContribution.IsVisible = false;
                        txtSumAssured.IsEnabled = true;
                        break;

                    case 2:
                        stkCalc.IsVisible = true;
                        pickerSumAssured.IsVisible = false;
                        lblSumAssured.IsVisible = false;
                        ShowControls();

                        txtPremium.IsVisible = false;
                        lblPremiumContribution.IsVisible = false;
                        txtSumAssured.IsEnabled = true;
                        break;

                    // Product 3 hides the term and premium inputs, leaving only the sum assured
                    // visible.
                    case 3:
                        HideControls();
                        stkCalc.IsVisible = true;
                        pickerSumAssured.IsVisible = false;
                        lblSumAssured.IsVisible = false;

                        txtSumAssured.IsVisible = true;
                        break;

                    case 4:
                        stkCalc.IsVisible = true;
                        pickerSumAssured.IsVisible = false;
                        lblSumAssured.IsVisible = false;
                        ShowControls();

                        txtSumAssured.IsEnabled = true;
                        break;

                    //Instant Plan
                    case 5:
                        stkCalc.IsVisible = false;
                        pickerSumAssured.IsVisible = true;
                        lblSumAssured.IsVisible = true;
                        break;
                }
            };

            // Prefills the form only for a non-agent user who has a saved customer from an earlier
            // submission. The state is set before the LGA so the state handler has filled the LGA
            // list by the time the LGA is selected; reversing the order would find no LGA to
            // select. An unparsable stored birth date makes Convert.ToDateTime throw here.
            if (!Application.Current.Properties.ContainsKey("agentCode") && Application.Current.Properties.ContainsKey("hasCustomer") && (bool)Application.Current.Properties["hasCustomer"])
            {
                var cust = new ServiceManager().AutoFill();
                txtEmail.Text = cust.Email;
                txtSurname.Text = cust.Surname;
                txtOthernames.Text = cust.Othernames;
                pickerGender.SelectedItem = cust.Gender;
                pickerTitle.SelectedItem = cust.Title;
                dateOfBirth.Date = Convert.ToDateTime(cust.DateOfBirth);
                txtTelephone.Text = cust.Telephone;
                txtAddress.Text = cust.Address;
                pickerState.SelectedItem = cust.State;
                pickerLGA.SelectedItem = cust.LGA;
            }
        }

        /// <summary>
        /// Shows or hides the terms text each time the terms label is tapped.
        /// </summary>
        private void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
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
        /// Runs the whole submission in order: validate, quote, build Client, post the application,
        /// upload the photos, store the customer locally, then go to payment. Any step that fails
        /// shows an alert, hides the overlay and stops there. Any exception lands in the catch at
        /// the end.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateControls())
                    return;

                decimal sumAssured = 0;

                // The instant plan's sum assured comes from its picker, which validation has
                // already required. Other products parse the text field; a parse failure gives 0,
                // but validation has already rejected anything under 500,000.
                if (pickerProduct.SelectedIndex == 5)
                {
                    sumAssured = new ServiceManager().ConvertToDecimal(pickerSumAssured.Items[pickerSumAssured.SelectedIndex]);
                }
                else
                {
                    decimal.TryParse(txtSumAssured.Text, out sumAssured);
                }

                if (pickerProduct.SelectedIndex != 5)
                {
                    // Compute sets lblPremium from the quote for the life-calculator products. It
                    // shows a projected balance for products 0 and 4 and leaves lblPremium
                    // unchanged for them. It returns false, after its own alert or none, when the
                    // quote fails.
                    if (!await Compute())
                        return;

                    // When the premium entry holds text, that text replaces the label just set by
                    // Compute, so a typed premium wins over a computed one.
                    if (txtPremium.Text != null)
                    {
                        lblPremium.Text = txtPremium.Text;
                    }
                }

                Client.SumAssured = sumAssured;
                // Taken from the label, so it is whatever Compute, the premium entry or the
                // sum-assured picker handler last wrote there.
                Client.Premium = new ServiceManager().ConvertToDecimal(lblPremium.Text);
                Client.Gender = pickerGender.Items[pickerGender.SelectedIndex];
                Client.Title = pickerTitle.Items[pickerTitle.SelectedIndex];
                Client.MaritalStatus = pickerMaritalStatus.Items[pickerMaritalStatus.SelectedIndex];
                Client.DateOfBirth = dateOfBirth.Date.ToString("yyyy-MM-dd");
                Client.State = pickerState.Items[pickerState.SelectedIndex];
                Client.LGA = pickerLGA.Items[pickerLGA.SelectedIndex];
                Client.PreferredCorrespondence = pickerPreferredCorrespondence.Items[pickerPreferredCorrespondence.SelectedIndex];
                Client.HasAdditionalRisk = chkAdditionalRisk.IsChecked;
                Client.AdditionalRiskDetails = txtAdditionalRiskDetails.Text;

				// An empty, non-numeric or zero term is sent as 1. For example, "" gives 1 and
				// "10" gives 10.
				int term = 0;
                int.TryParse(txtTerm.Text, out term);

				if (term == 0)
					term = 1;

				// Product ids are one-based picker positions, so the instant plan at index 5 is
				// sent as 6.
				Client.ProductId = pickerProduct.SelectedIndex + 1;
				Client.Term = term;
				// The instant plan never needs a frequency, so it may be sent as null.
				Client.Frequency = pickerFrequency.SelectedIndex == -1 ? null : pickerFrequency.Items[pickerFrequency.SelectedIndex];

				// The connectivity check comes after Client is filled, so nothing has been sent
				// yet when it stops the submission.
				if (!CrossConnectivity.Current.IsConnected)
                {
                    await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                    return;
                }

                overlay.IsVisible = true;
                HttpClient httpClient = new HttpClient();
                var json = JsonConvert.SerializeObject(Client);
                var dataToPost = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(json));
                dataToPost.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // The response body of a successful application post is used as the application
                // id. It ties the photo upload and the payment reference to this application.
                var response = await httpClient.PostAsync(ServiceManager._url + "EIPInfo", dataToPost);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                var applicationId = response.Content.ReadAsStringAsync().Result;

                // Each photo part is named with the id, a bar and its role, with quotes included
                // in the name. For example, id 42 gives "42|identification". The file name is the
                // photo's local path in quotes.
                var form = new MultipartFormDataContent();
                var imageContent1 = new StreamContent(_identification.GetStream());
                var imageContent2 = new StreamContent(_passportPhoto.GetStream());

                form.Add(imageContent1, string.Format("\"{0}|identification\"", applicationId), string.Format("\"{0}\"", _identification.Path));
                form.Add(imageContent2, string.Format("\"{0}|passportPhoto\"", applicationId), string.Format("\"{0}\"", _passportPhoto.Path));

                response = await httpClient.PostAsync(ServiceManager._url + "EipPhoto", form);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // Stores the applicant as the saved customer only for non-agent users who have
                // none yet, so the first self-service application becomes the source for later
                // prefills. An agent session never writes one.
                if (!Application.Current.Properties.ContainsKey("agentCode") && !Application.Current.Properties.ContainsKey("hasCustomer"))
                {
                    Application.Current.Properties["hasCustomer"] = true;
                    var customer = new Customer
                    {
                        Email = Client.Email,
                        Surname = Client.Surname,
                        Othernames = Client.Othernames,
                        Gender = Client.Gender,
                        Title = Client.Title,
                        DateOfBirth = Client.DateOfBirth,
                        Telephone = Client.Telephone,
                        Address = Client.Address,
                        State = Client.State,
                        LGA = Client.LGA,
                    };

                    new ServiceManager().AutoAdd(customer);
                }

                // The acronym comes from the same one-based product id. The payment reference is
                // "Life/", the acronym, "/", then the application id, for example "Life/ABC/42"
                // for acronym ABC and id 42.
                var product = ServiceManager.GetLifeAcronym(pickerProduct.SelectedIndex + 1);
                overlay.IsVisible = false;
                await Navigation.PushAsync(new GeneralPaymentPage(Client.Email, new ServiceManager().ConvertToDecimal(lblPremium.Text), product, "Life/" + product + "/" + applicationId));
            }
            catch (Exception ex)
            {
                // Any failure here, including one from Compute's callers, a conversion or the
                // network, ends with the overlay hidden so the page stays usable.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }
        }

        /// <summary>
        /// Used by product 3 to hide the term and premium inputs; the payment frequency picker is
        /// not touched here.
        /// </summary>
        private void HideControls()
        {
            txtTerm.IsVisible = false;
            lblTerm.IsVisible = false;
            txtPremium.IsVisible = false;
            lblPremiumContribution.IsVisible = false;
            txtSumAssured.IsVisible = false;
        }

        /// <summary>
        /// Restores every input that HideControls hides and also shows the frequency picker. Each
        /// product case then hides whatever it does not need.
        /// </summary>
        private void ShowControls()
        {
            txtTerm.IsVisible = true;
            lblTerm.IsVisible = true;
            pickerFrequency.IsVisible = true;
            txtPremium.IsVisible = true;
            lblPremiumContribution.IsVisible = true;
            txtSumAssured.IsVisible = true;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure. The alert is started
        /// without being awaited so the method can stay synchronous and return false at once. Most
        /// text fields are read from Client rather than from the controls.
        /// </summary>
        private bool ValidateControls()
        {
            if (pickerProduct.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select a product", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.Surname))
            {
                DisplayAlert("Validation Error", "Enter Surname", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.Othernames))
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


            // A future birth date gets its own message before the age bounds are checked.
            if (dateOfBirth.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date", "Ok");
                return false;
            }

            // Age counts whole years from the birthday, not calendar years.
            if (dateOfBirth.Date > DateTime.Now.Date.AddYears(-18))
            {
                DisplayAlert("Validation Error", "Age is less than 18 years", "Ok");
                return false;
            }

            // Rejects anyone born on or before this date 61 years ago, so accepted ages run from
            // 18 through 60. A person born exactly 61 years ago today fails, and one born a day
            // later, who is still 60, passes.
            if (dateOfBirth.Date <= DateTime.Now.Date.AddYears(-61))
            {
                DisplayAlert("Validation Error", "Age is more than 60 years", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.Email))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            Regex regex = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");
            if (!regex.Match(Client.Email).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                txtEmail.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(Client.Telephone))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }

            // The mobile-number pattern comes from ServiceManager; the same pattern checks the
            // next-of-kin number further down.
            Regex gsmValidator = new Regex(ServiceManager._gsmValidator);
            if (!gsmValidator.Match(Client.Telephone).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.Address))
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

            if (string.IsNullOrEmpty(Client.Occupation))
            {
                DisplayAlert("Validation Error", "Enter Occupation", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.OfficeAddress))
            {
                DisplayAlert("Validation Error", "Enter Office Address", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.OfficeTelephone))
            {
                DisplayAlert("Validation Error", "Enter Office Telephone Number", "Ok");
                return false;
            }

            if (pickerPreferredCorrespondence.SelectedIndex < 0)
            {
                DisplayAlert("Validation Error", "Select Preferred Correspondence", "Ok");
                return false;
            }

            // The preview images stand in for the photo fields here; the pick handlers set a
            // Source only together with the matching field, so a set Source means that photo can
            // be uploaded.
            if (imgIdentification.Source == null)
            {
                DisplayAlert("Validation Error", "Select Identification Image", "Ok");
                return false;
            }

            if (imgPassportPhoto.Source == null)
            {
                DisplayAlert("Validation Error", "Select Passport Photo", "Ok");
                return false;
            }

            if (pickerProduct.SelectedIndex == 5 && pickerSumAssured.SelectedIndex < 0)
            {
                DisplayAlert("Validation Error", "Select Sum Assured", "Ok");
                return false;
            }

            // Every product except the instant plan must meet the 500,000 minimum, including
            // products 1 to 3. ValidateCalc checks this only for products 0 and 4. Empty or
            // non-numeric text parses to 0 and fails.
            if (pickerProduct.SelectedIndex != 5)
            {
                decimal sumAssured;
                decimal.TryParse(txtSumAssured.Text, out sumAssured);
                if (sumAssured < 500000)
                {
                    DisplayAlert("Validation Error", "Sum Assured must be =N=500,000 and above", "Ok");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(Client.NextOfKinName))
            {
                DisplayAlert("Validation Error", "Enter Name of Next of Kin", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.NextOfKinAddress))
            {
                DisplayAlert("Validation Error", "Enter Address of Next of Kin", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.NextOfKinTelephone))
            {
                DisplayAlert("Validation Error", "Enter Phone Number of NOK", "Ok");
                return false;
            }

            Regex validator = new Regex(ServiceManager._gsmValidator);
            if (!validator.Match(Client.NextOfKinTelephone).Success)
            {
                DisplayAlert("Validation Error", "Invalid NOK Mobile Number", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(Client.NextOfKinRelationship))
            {
                DisplayAlert("Validation Error", "Enter Relationship with Next of Kin", "Ok");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks only what the quote request needs. It runs inside Compute, after ValidateControls
        /// has already passed in the submit path.
        /// </summary>
        private bool ValidateCalc()
        {
			if (pickerProduct.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select a product", "Ok");
                return false;
            }

            // Only the savings products 0 and 4 carry the minimum here; the other products rely on
            // ValidateControls for it.
            if (pickerProduct.SelectedIndex == 0 || pickerProduct.SelectedIndex == 4)
            {
                decimal sumAssured;
                decimal.TryParse(txtSumAssured.Text, out sumAssured);
                if (sumAssured < 500000)
                {
                    DisplayAlert("Validation Error", "Sum Assured must be =N=500,000 and above", "Ok");
                    return false;
                }
            }

            if (pickerFrequency.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Payment Frequency", "Ok");
                return false;
            }

            return true;
        }


        #region calculator
        /// <summary>
        /// Posts the birth date, product, term, frequency, premium and sum assured to one of two
        /// calculators and reports the result. It returns true only when the quote succeeded, and
        /// OnSubmit stops when it returns false. Products 0 and 4 go to the savings calculator; all
        /// other products go to the life calculator.
        /// </summary>
        private async Task<bool> Compute()
        {
            if (!ValidateCalc())
                return false;

            try
            {
                // Term, premium and sum assured are sent as the raw entry text, possibly empty or
                // null. Both dates use the day-month name-year form, for example 05-Jan-1990.
                var client = new
                {
                    dateOfBirth = dateOfBirth.Date.ToString("dd-MMM-yyyy"),
                    productId = pickerProduct.SelectedIndex + 1,
                    term = txtTerm.Text,
                    frequency = pickerFrequency.Items[pickerFrequency.SelectedIndex],
                    premium = txtPremium.Text,
                    sumAssured = txtSumAssured.Text,
                    inceptionDate = DateTime.Now.ToString("dd-MMM-yyyy")
                };

                overlay.IsVisible = true;

                HttpClient httpClient = new HttpClient();
                var json = JsonConvert.SerializeObject(client);
                var dataToPost = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(json));
                dataToPost.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response;

                if (pickerProduct.SelectedIndex == 0 || pickerProduct.SelectedIndex == 4)
                {
                    response = await httpClient.PostAsync(ServiceManager._url + "SavingsCalc", dataToPost);
                    if (!response.IsSuccessStatusCode)
                    {
                        overlay.IsVisible = false;
                        await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                        return false;
                    }

                    // The savings calculator's body is a JSON-encoded string, so it is
                    // deserialized to a plain string before being shown. The result is only
                    // displayed; lblPremium is not changed for these products.
                    var responseString = response.Content.ReadAsStringAsync().Result;

                    string result = JsonConvert.DeserializeObject<string>(responseString);

                    overlay.IsVisible = false;

                    await DisplayAlert("Projected Balance", "Your Projected Account Balance is =N=" + result, "Ok");
                }
                else
                {
                    response = await httpClient.PostAsync(ServiceManager._lifeCalculatorUrl, dataToPost);
                    if (!response.IsSuccessStatusCode)
                    {
                        // Only a bad-request reply carries a message that is shown. Other failure
                        // statuses return false with no alert.
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            var responseString = response.Content.ReadAsStringAsync().Result;

                            LifeCalResult result = JsonConvert.DeserializeObject<LifeCalResult>(responseString);
                            await DisplayAlert("Error", result.message, "Ok");
                        }

                        overlay.IsVisible = false;
                        return false;
                    }

                    var responseString2 = response.Content.ReadAsStringAsync().Result;

                    LifeCalResult model = JsonConvert.DeserializeObject<LifeCalResult>(responseString2);

                    // A successful HTTP status is still a failure unless the body's responseCode
                    // is "00".
                    if (model.responseCode != "00")
                    {
                        await DisplayAlert("Error", model.message, "Ok");
                        overlay.IsVisible = false;
                        return false;
                    }

                    // Maps the frequency picker's position to the matching premium in the reply: 0
                    // monthly, 1 semi-annual, 2 quarterly, 3 annual, 4 single. This relies on the
                    // payment frequencies being listed in that order. The "#,##0" format rounds to
                    // whole units, for example "12345.6" shows as "12,346". Any other index leaves
                    // the label as it was.
                    switch (pickerFrequency.SelectedIndex)
                    {
                        case 0:
                            lblPremium.Text = decimal.Parse(model.data.monthtlyPremium).ToString("#,##0");
                            break;
                        case 1:
                            lblPremium.Text = decimal.Parse(model.data.semiAnnualPremium).ToString("#,##0");
                            break;
                        case 2:
                            lblPremium.Text = decimal.Parse(model.data.quaterlyPremium).ToString("#,##0");
                            break;
                        case 3:
                            lblPremium.Text = decimal.Parse(model.data.annualPremium).ToString("#,##0");
                            break;
                        case 4:
                            lblPremium.Text = decimal.Parse(model.data.singlePremium).ToString("#,##0");
                            break;
                    }

                    overlay.IsVisible = false;

                    await DisplayAlert("Premium", "Your premium is =N=" + lblPremium.Text, "Ok");

                }

                return true;
            }
            catch (Exception ex)
            {
                // A network failure, an unparsable premium or an unexpected reply shape all end
                // here; the caller then sees false and stops the submission.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;

                return false;
            }
        }
        #endregion

        /// <summary>
        /// Opens the help page on top of this form, so returning keeps the form's entries.
        /// </summary>
        private async void Help_Clicked(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
