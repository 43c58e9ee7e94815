/*
 * Validates a name, email and phone number, then posts them as JSON to the RequestBrochure
 * endpoint along with the category given at construction and a device fingerprint. The click
 * handler runs in a fixed order: field validation, then a connectivity check, then the request. An
 * overlay is shown during the call and hidden again on success, on a failed status and on an
 * exception. On success the page pops back to the navigation root.
 */
using Fensarel.Services;
using Fensarel.Views.Others;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestBrochurePage : ContentPage
    {
        /// <summary>
        /// Category supplied by the caller, sent unchanged as the request's category field.
        /// </summary>
        string _category = string.Empty;

        public RequestBrochurePage(string category)
        {
            InitializeComponent();
            Title = "REQUEST BROCHURE";
            // The colour is set on the app-wide App.NavPage rather than on this page.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            _category = category;
        }

        async void Request_Clicked(object sender, EventArgs e)
        {
            // Validation stops at the first bad field, and that field's alert is the only message
            // shown.
            if (!ValidateControls())
                return;

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {

                ///Device ID Generation
                var deviceBinding = DependencyService.Get<IDeviceBinding>();

                // The anonymous type's property names become the JSON keys exactly as written.
                var productReq = new
                {
                    name = this.txtFullName.Text,
                    phone = this.txtPhone.Text,
                    email = this.txtEmail.Text,
                    category = _category,
                    data = deviceBinding.GetFingerPrint(ServiceManager.DigipassActionSalt)
                };


                overlay.IsVisible = true;

                HttpClient client = new HttpClient();
                var data = JsonConvert.SerializeObject(productReq);
                var postData = new ByteArrayContent(UTF8Encoding.UTF8.GetBytes(data));
                postData.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // The endpoint is plain string concatenation, so _url must already end with a path
                // separator.
                HttpResponseMessage response = await client.PostAsync(ServiceManager._url + "RequestBrochure", postData);

                // On a non-success status, the server's reason phrase is shown as the error text.
                if (!response.IsSuccessStatusCode)
                {
                    overlay.IsVisible = false;
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    return;
                }

                await DisplayAlert("Successful", "Brochure has been sent to your email", "Ok");
                this.overlay.IsVisible = false;
                await Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                overlay.IsVisible = false;
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
            }
        }


        /// <summary>
        /// Checks run in order: name, email present, email format, phone present, phone pattern.
        /// DisplayAlert is not awaited, so false returns while the alert is still open.
        /// </summary>
        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(txtFullName.Text))
            {
                DisplayAlert("Validation Error", "Enter Full Name", "Ok");
                return false;
            }


            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            var validateEmail = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");
            var emailMatch = validateEmail.Match(txtEmail.Text);

            if (!emailMatch.Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(txtPhone.Text))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }

            // Match succeeds on a hit anywhere in the text unless the shared pattern is anchored.
            Regex gsmRegex = new Regex(ServiceManager._gsmValidator);
            var match = gsmRegex.Match(txtPhone.Text);
            if (!match.Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }



            return true;
        }

        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
