/*
 * Collects a life-product application, checks it, sends it to the server and then opens the
 * payment page. The constructor fills the pickers from ServiceManager and wires the event
 * handlers: choosing a state reloads the LGA list, choosing a sum assured shows a premium, the
 * checkboxes show or hide parts of the form, and the two photo buttons store the picked files in
 * the MediaFile fields. OnSubmit runs ValidateControls, copies the picker values into Client and
 * posts Client as JSON to "EIPInfo". It then uses the returned application id to upload both
 * stored photos to "EipPhoto", may save the customer for autofill, and pushes GeneralPaymentPage.
 */
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Life
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EipPage : ContentPage
	{
		/// <summary>
		/// Set only by the identification pick handler, and read again in OnSubmit to open the
		/// upload stream. ValidateControls checks imgIdentification.Source instead, which is
		/// assigned in the same branch as this field.
		/// </summary>
		MediaFile _identification = null;
		MediaFile _passportPhoto = null;

		/// <summary>
		/// The payload serialized in OnSubmit. ValidateControls reads its text fields, and OnSubmit
		/// fills in the values taken from the pickers and checkboxes.
		/// </summary>
		public EipViewModel Client
		{
			get;
			set;
		}

		public EipPage()
		{
			InitializeComponent();
			if (Device.RuntimePlatform == "Android")
			{
				NavigationPage.SetHasNavigationBar(this, false);
			}
			BindingContext = this;
			Client = new EipViewModel();
			// Submit starts disabled and is enabled only while chkAgree is ticked. The terms panel
			// and the extra-risk details start hidden.
			this.btnSubmit.IsEnabled = false;
			this.stkTerms.IsVisible = false;
			this.txtAdditionalRiskDetails.IsVisible = false;
			this.pickerGender.ItemsSource = new ServiceManager().GetGender();
			this.pickerTitle.ItemsSource = ServiceManager.GetTitles();
			this.pickerSumAssured.ItemsSource = ServiceManager.GetEipSumAssured();
			this.pickerMaritalStatus.ItemsSource = ServiceManager.GetMaritalStatus();
			this.pickerPreferredCorrespondence.ItemsSource = ServiceManager.GetPreferredCorrespondence();
			// StateLGAs returns state/LGA pairs in which each state name repeats once per LGA. The
			// loop keeps the first occurrence of each name, and the list is then sorted
			// alphabetically.
			var stateLgas = new ServiceManager().StateLGAs();
			var states = new List<string>();
			foreach (var stateLga in stateLgas)
			{
				if (!states.Contains(stateLga.State))
				{
					states.Add(stateLga.State);
				}
			}
			pickerState.ItemsSource = states.OrderBy(q => q).ToList();
			pickerState.SelectedIndexChanged += (object sender, EventArgs args) =>
			{
				Picker picker = (Picker)sender;
				// SelectedIndex is -1 when nothing is selected, so there is no state to look up.
				if (picker.SelectedIndex == -1)
				{
					return;
				}
				string state = picker.Items[picker.SelectedIndex];
				pickerLGA.ItemsSource = (new ServiceManager().GetLgaByState(state)).OrderBy(q => q).ToList();
			};
			// The premium is 1% of the sum assured, shown with a "#" prefix and thousands
			// separators, so 500000 becomes "#5,000". OnSubmit later turns this label text back
			// into a number with ConvertToDecimal.
			pickerSumAssured.SelectedIndexChanged += (object sender, EventArgs args) =>
			{
				Picker picker = (Picker)sender;
				if (picker.SelectedIndex == -1)
				{
					return;
				}
				// ConvertToDecimal turns the display text into a decimal, which is then converted
				// to a string and parsed as a double for the percentage sum.
				double sumAssured = Double.Parse(new ServiceManager().ConvertToDecimal(picker.Items[picker.SelectedIndex]).ToString());
				var premium = 0.01 * sumAssured;
				lblPremium.Text = "#" + premium.ToString("#,##0");
			};
			chkAdditionalRisk.CheckedChanged += (object sender, bool args) =>
			{
				this.txtAdditionalRiskDetails.IsVisible = this.chkAdditionalRisk.IsChecked;
			};
			chkAgree.CheckedChanged += (object sender, bool args) =>
			{
				this.btnSubmit.IsEnabled = this.chkAgree.IsChecked;
			};
            // The button is disabled while a pick is in progress. It is enabled again when the
            // user cancels, or by tapping the preview image after a successful pick.
            pickIdentification.Clicked += async (object sender, EventArgs e) =>
            {
                pickIdentification.IsEnabled = false;
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("Access Denied", "Unable to select image from storage", "Ok");
                    return;
                }
                // PhotoSize.Small asks the media plugin for a smaller copy of the picked image.
                var pickedIdentification = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Small
                });
                if (pickedIdentification == null)
                {
                    pickIdentification.IsEnabled = true;
                    return;
                }
                else
                {
                    _identification = pickedIdentification;
                    // FromStream calls this lambda when the image loads, and the lambda reads the
                    // stream of the file currently held in the field.
                    imgIdentification.Source = ImageSource.FromStream(() =>
                    {
                        return _identification.GetStream();
                    });
                    // After a successful pick, tapping the preview is the only shown way to enable
                    // the pick button again.
                    TapGestureRecognizer imgTapped = new TapGestureRecognizer();
                    imgTapped.Tapped += (object sender2, EventArgs args) =>
                    {
                        this.pickIdentification.IsEnabled = true;
                    };
                    imgIdentification.GestureRecognizers.Add(imgTapped);
                }
            };
            // Same flow as the identification button, but it stores the passport photo and shows
            // it in imgPassportPhoto.
            pickPassportPhoto.Clicked += async (object sender, EventArgs e) =>
            {
                pickPassportPhoto.IsEnabled = false;
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("Access Denied", "Unable to select image from storage", "Ok");
                    return;
                }
                var pickedPassportPhoto = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.Small
                });
                if (pickedPassportPhoto == null)
                {
                    pickPassportPhoto.IsEnabled = true;
                    return;
                }
                else
                {
                    _passportPhoto = pickedPassportPhoto;
                    imgPassportPhoto.Source = ImageSource.FromStream(() =>
                    {
                        return _passportPhoto.GetStream();
                    });
                    TapGestureRecognizer imgTapped = new TapGestureRecognizer();
                    imgTapped.Tapped += (object sender2, EventArgs args) =>
                    {
                        this.pickPassportPhoto.IsEnabled = true;
                    };
                    imgPassportPhoto.GestureRecognizers.Add(imgTapped);
                }
            };
            // Autofill runs only when no "agentCode" is stored and "hasCustomer" exists and holds
            // true. OnSubmit sets that key after a successful submission made without an agent
            // code. The cast expects the stored value to be a bool.
            if(!Application.Current.Properties.ContainsKey("agentCode") && Application.Current.Properties.ContainsKey("hasCustomer"))
            {
                if ((bool)Application.Current.Properties["hasCustomer"])
                {
                    Customer customer = new ServiceManager().AutoFill();
                    txtEmail.Text = customer.Email;
                    txtSurname.Text = customer.Surname;
                    txtOthernames.Text = customer.Othernames;
                    pickerGender.SelectedItem = customer.Gender;
                    pickerTitle.SelectedItem = customer.Title;
                    // Convert.ToDateTime parses the date string that was saved; OnSubmit saves it
                    // in the yyyy-MM-dd form.
                    dateOfBirth.Date = Convert.ToDateTime(customer.DateOfBirth);
                    txtTelephone.Text = customer.Telephone;
                    txtAddress.Text = customer.Address;
                    // Setting the state fires its SelectedIndexChanged handler, which loads that
                    // state's LGAs, so the LGA assignment on the next line has a list to match
                    // against.
                    pickerState.SelectedItem = customer.State;
                    pickerLGA.SelectedItem = customer.LGA;
                }
            }
        }

        void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
		{
			// Each tap flips the terms panel between shown and hidden.
			this.stkTerms.IsVisible = (this.stkTerms.IsVisible ? false : true);
		}

		/// <summary>
		/// Steps run in a fixed order: validate, copy the picker values, check connectivity, post
		/// the JSON, upload the photos, save the customer if needed, then navigate. Once the
		/// overlay is shown, each error path hides it before returning.
		/// </summary>
		async void OnSubmit(object sender, EventArgs e)
		{
			if (!ValidateControls())
			{
				return;
			}
			// Indexing the pickers by SelectedIndex is in range here because ValidateControls has
			// already rejected -1 for every picker read below.
			Client.SumAssured = new ServiceManager().ConvertToDecimal(pickerSumAssured.Items[pickerSumAssured.SelectedIndex]);
			Client.Premium = new ServiceManager().ConvertToDecimal(this.lblPremium.Text);
			Client.Gender = pickerGender.Items[pickerGender.SelectedIndex];
			Client.Title = pickerTitle.Items[pickerTitle.SelectedIndex];
			Client.MaritalStatus = pickerMaritalStatus.Items[pickerMaritalStatus.SelectedIndex];
			// The date of birth is sent as an ISO-style string, for example "1990-03-07".
			Client.DateOfBirth = this.dateOfBirth.Date.ToString("yyyy-MM-dd");
			Client.State = pickerState.Items[pickerState.SelectedIndex];
			Client.LGA = pickerLGA.Items[pickerLGA.SelectedIndex];
			Client.PreferredCorrespondence = pickerPreferredCorrespondence.Items[pickerPreferredCorrespondence.SelectedIndex];
			Client.HasAdditionalRisk = chkAdditionalRisk.IsChecked;
			Client.AdditionalRiskDetails = txtAdditionalRiskDetails.Text;
			if (!CrossConnectivity.Current.IsConnected)
			{
				await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
				return;
			}
			try
			{
				this.overlay.IsVisible = true;
				var client = new HttpClient();
				string json = JsonConvert.SerializeObject(Client);
				var httpContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
				httpContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
				// The server address is ServiceManager._url with the endpoint name appended.
				HttpResponseMessage response = await client.PostAsync(ServiceManager._url + "EIPInfo", httpContent);
				if (!response.IsSuccessStatusCode)
				{
					await DisplayAlert("Error", response.ReasonPhrase, "Ok");
					this.overlay.IsVisible = false;
					return;
				}
				else
				{
					// The plain response body is taken as the application id. It names the photo
					// parts below and forms the payment reference "Life/EIP/{id}".
					string applicationId = response.Content.ReadAsStringAsync().Result;
					var form = new MultipartFormDataContent();
					// Each part is named "{applicationId}|identification" or
					// "{applicationId}|passportPhoto", which ties the file to the id returned by
					// EIPInfo. The name and the file path are wrapped in literal quote marks.
					form.Add(new StreamContent(_identification.GetStream()), string.Format("\"{0}|identification\"", applicationId), string.Format("\"{0}\"", _identification.Path));
					form.Add(new StreamContent(_passportPhoto.GetStream()), string.Format("\"{0}|passportPhoto\"", applicationId), string.Format("\"{0}\"", _passportPhoto.Path));
					response = await client.PostAsync(ServiceManager._url + "EipPhoto", form);
					if (!response.IsSuccessStatusCode)
					{
						await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
						this.overlay.IsVisible = false;
						return;
					}
                    // The customer is saved only for a submission with no agent code and only when
                    // nothing was saved before, so later submissions keep the first saved details.
                    if (!Application.Current.Properties.ContainsKey("agentCode") && !Application.Current.Properties.ContainsKey("hasCustomer"))
                    {
                        Application.Current.Properties["hasCustomer"] = true;
                        Customer customer = new Customer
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
                            LGA = Client.LGA
                        };
                        new ServiceManager().AutoAdd(customer);
                    }
					// The amount passed on is read back from the premium label, not from
					// Client.Premium, although both come from the same text.
					await Navigation.PushAsync(new GeneralPaymentPage(Client.Email, new ServiceManager().ConvertToDecimal(lblPremium.Text), "EIP", string.Format("Life/EIP/{0}", applicationId)));
					this.overlay.IsVisible = false;
				}
			}
			catch (Exception ex)
			{
				// Any failure after the overlay appears, such as a network error, a serialization
				// error or a missing photo stream, lands here and shows the exception message.
				await DisplayAlert("Unexpected Error", ex.Message, "Ok");
				this.overlay.IsVisible = false;
				return;
			}
		}

		/// <summary>
		/// Checks run in screen order and stop at the first failure, which shows one alert and
		/// returns false. DisplayAlert is not awaited, so false is returned while the alert is
		/// still on screen. Text values are read from Client, and selections are read from the
		/// picker controls.
		/// </summary>
		bool ValidateControls()
		{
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
			// A future date is rejected before the age checks, so the user gets this message
			// instead of the under-18 one.
			if (this.dateOfBirth.Date > DateTime.Now)
			{
				DisplayAlert("Validation Error", "You have selected a future date", "Ok");
				return false;
			}
			// Age counts whole years from the birthday, so only someone aged 18 to 60 today passes.
			if (this.dateOfBirth.Date > DateTime.Now.Date.AddYears(-18))
			{
				DisplayAlert("Validation Error", "Age is less than 18 years", "Ok");
				return false;
			}
			// A person born exactly 61 years before today fails this check, while someone born a
			// day later is still 60 and passes.
			if (this.dateOfBirth.Date <= DateTime.Now.Date.AddYears(-61))
			{
				DisplayAlert("Validation Error", "Age is more than 60 years", "Ok");
				return false;
			}
			if (string.IsNullOrEmpty(Client.Email))
			{
				DisplayAlert("Validation Error", "Enter Email Address", "Ok");
				return false;
			}
			// The domain must end in one or more dot segments of two or more word characters, so
			// "x.co.uk" and "x.info" both pass.
			Regex regexEmail = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");
			Match emailMatch = regexEmail.Match(Client.Email);
			if (!emailMatch.Success)
			{
				DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
				// Only the email failure moves focus back to its entry field.
				this.txtEmail.Focus();
				return false;
			}
			if (string.IsNullOrEmpty(Client.Telephone))
			{
				DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
				return false;
			}
			// The mobile-number pattern comes from ServiceManager._gsmValidator. The next-of-kin
			// number below is checked against the same pattern.
			Regex regexGsm = new Regex(ServiceManager._gsmValidator);
			Match telephoneMatch = regexGsm.Match(Client.Telephone);
			if (!telephoneMatch.Success)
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
			// Each image Source is set only after a successful pick, so a non-null Source means
			// the matching MediaFile field was filled.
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
			// The sum assured is checked late in the sequence, but OnSubmit reads it only after
			// every check has passed.
			if (pickerSumAssured.SelectedIndex < 0)
			{
				DisplayAlert("Validation Error", "Select Sum Assured", "Ok");
				return false;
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
			Regex regexNok = new Regex(ServiceManager._gsmValidator);
			Match nokTelephoneMatch = regexNok.Match(Client.NextOfKinTelephone);
			if (!nokTelephoneMatch.Success)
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
	}
}
