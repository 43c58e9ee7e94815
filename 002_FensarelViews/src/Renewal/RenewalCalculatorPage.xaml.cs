/*
 * Collects a renewal's contact details and vehicle value, then asks the server to calculate it.
 * The constructor fills the form from the renewal record. OnSubmit runs ValidateControls, checks
 * connectivity, posts Customer as JSON to the MotorRenewalCalculator endpoint and reads the reply
 * as Installments. It then opens the vehicle image page if the renewal date has passed, or the
 * renewal payment page if not.
 */
using Fensarel.Models;
using Fensarel.Models.ClientL;
using Fensarel.Services;
using Fensarel.Views.Others;
using Fensarel.Views.Product.Motor;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Connectivity;


namespace Fensarel.Views.Renewal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenewalCalculatorPage : ContentPage
    {
        public Fensarel.ViewModels.CalculateViewModel Customer { get; set; }
        public Vehicle Vehicle { get; set; }
        /// <summary>
        /// Kept so OnSubmit can compare the renewal date when choosing the next page.
        /// </summary>
        TqData _tqData { get; set; }
        public RenewalCalculatorPage(TqData renewal)
        {
            InitializeComponent();
            Title = "CALCULATE RENEWAL";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            // Binding to the page itself lets the XAML bind to the Customer and Vehicle
            // properties.
            BindingContext = this;
            Customer = new Fensarel.ViewModels.CalculateViewModel();
            _tqData = renewal;
            txtEmail.Text = renewal.email;
            txtTelephone.Text = renewal.phone;
            Customer.Email = renewal.PolicyNo;
            Vehicle = new Vehicle
            {
                RegistrationNumber = renewal.regNo
            };
        }
        async private void OnSubmit(object sender, EventArgs e)
        {
            // Validation comes before the connectivity check, so form errors are shown even when
            // offline.
            if (!ValidateControls())
            {
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                // The overlay covers the form while the request runs, and each exit path below
                // hides it again.
                overlay.IsVisible = true;
                //Send Rrequest to server
                HttpClient client = new HttpClient();
                string json = JsonConvert.SerializeObject(Customer);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await client.PostAsync(ServiceManager._url + "MotorRenewalCalculator", content);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", "Could not Submit at the moment", "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                //if everthing was successful, present the data on the next screen.
                var productId = response.ReasonPhrase;
                string serverResponse = response.Content.ReadAsStringAsync().Result;

                overlay.IsVisible = false;

                Fensarel.Models.Installments resultData = JsonConvert.DeserializeObject<Installments>(serverResponse);

                Vehicle.Product = productId;
                Vehicle.Email = txtEmail.Text;
                // A RenewalDate that cannot be converted throws here, and the catch block shows
                // its message.
                if (DateTime.Now > Convert.ToDateTime(_tqData.RenewalDate))
                {
                    await Navigation.PushAsync(new VehicleImagePage(resultData, Vehicle, true, Customer.Email));
                }
                else
                {
                    await Navigation.PushAsync(new VehiclePaymentRenewalPage(resultData, Vehicle, Customer.Email));
                }

            }
            catch (Exception ex)
            {
                // Any exception in the request, parsing or navigation ends up here, including JSON
                // that does not fit Installments.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so only one alert is shown at a time.
        /// The alerts are not awaited, so false is returned while the alert is still open.
        /// </summary>
        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            Regex emailRegex = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");
            if (!emailRegex.Match(txtEmail.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                // Only the email check moves focus back to its field.
                txtEmail.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }
            Regex gsm = new Regex(ServiceManager._gsmValidator);
            if (!gsm.Match(txtTelephone.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }

            // Only checks that something was entered; the value is not parsed as a number here.
            if (string.IsNullOrEmpty(txtVehicleValue.Text))
            {
                DisplayAlert("Validation Error", "Enter Vehicle Value", "Ok");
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
