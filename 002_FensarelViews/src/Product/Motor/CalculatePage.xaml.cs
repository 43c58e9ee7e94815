/*
 * Builds a quote request from the page's pickers, date picker and `Customer` fields, validates it,
 * and posts it as JSON to the service's "Calculate" endpoint. A single `CalculateViewModel`
 * instance is shared by validation, which reads its Email and Telephone, and by submit, which
 * copies picker values into it and serializes it. The product picker's index decides three things:
 * whether vehicle size or vehicle value is shown, which of those two is validated, and which
 * result page opens after a successful response. `ValidateControls` must pass before any picker
 * `Items` lookup, because it is what rules out a `SelectedIndex` of -1.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Fensarel.ViewModels;
using Fensarel.Services;
using Newtonsoft.Json;
using System.Text;
using System.Net.Http.Headers;
using System.Net.Http;
using Plugin.Connectivity;
using Fensarel.Models;
using Fensarel.Views.Others;
namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculatePage : ContentPage
    {
        /// <summary>
        /// Request model sent as the POST body and passed on to either result page; the same
        /// instance is reused across repeated submits.
        /// </summary>
        public CalculateViewModel Customer { get; set; }
        public CalculatePage()
        {
            InitializeComponent();
            Title = "REQUEST QUOTE";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            BindingContext = this;
            Customer = new CalculateViewModel();
            // Vehicle size starts hidden and only appears once the product handler sees the
            // `_thirdParty` index.
            pickerVehicleSize.IsVisible = false;
            lblVehicleSize.IsVisible = false;
            pickerVehicleSize.ItemsSource = new ServiceManager().GetVehicleSizes();
            pickerGender.ItemsSource = new ServiceManager().GetGender();
            pickerProduct.ItemsSource = new ServiceManager().GetMotorProducts();
            // Switches between two mutually exclusive inputs: the `_thirdParty` index shows
            // vehicle size, and any other index, including -1, shows vehicle value.
            pickerProduct.SelectedIndexChanged += (sender, args) =>
            {
                if(pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
                {
                    pickerVehicleSize.IsVisible = true;
                    lblVehicleSize.IsVisible = true;
                    txtVehicleValue.IsVisible = false;
                    lblVehicleValue.IsVisible = false;
                    
                }
                else
                {
                    pickerVehicleSize.IsVisible = false;
                    lblVehicleSize.IsVisible = false;
                    txtVehicleValue.IsVisible = true;
                    lblVehicleValue.IsVisible = true;
                }
            };

        }
        async void OnSubmit(object sender, EventArgs e)
        {

            if (!ValidateControls())
                return;
            // These index lookups rely on `ValidateControls` having rejected -1 for gender and
            // product.
            Customer.Gender = pickerGender.Items[pickerGender.SelectedIndex];
            Customer.Product = pickerProduct.Items[pickerProduct.SelectedIndex];
            // Invariant culture keeps the slash separators whatever the device locale; 5 March
            // 1990 becomes "1990/03/05".
            Customer.DateOfBirth = dateOfBirth.Date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
            {
                // Set only here because the size picker is validated only for this product.
                Customer.VehicleSize = pickerVehicleSize.Items[pickerVehicleSize.SelectedIndex];
            }
            // Runs after validation, so input errors are reported even when offline; the overlay
            // is not shown yet, so returning needs no cleanup.
            if(!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }
            try
            {
                // Every exit path below hides the overlay again before its alert or navigation.
                overlay.IsVisible = true;
                var client = new HttpClient();
                var json = JsonConvert.SerializeObject(Customer);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                // `_url` is joined directly to "Calculate", so it has to end with the path
                // separator itself.
                var response = await client.PostAsync(ServiceManager._url + "Calculate", content);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", "Could not Submit at the moment", "Ok");
                    overlay.IsVisible = false;
                }
                else
                {
                    var responseJson = response.Content.ReadAsStringAsync().Result;
                    // Uses the same index test as validation to pick the result page: the
                    // third-party page is built from `Customer` alone, while other products
                    // deserialize the response body into `Installments`.
                    if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
                    {
                        overlay.IsVisible = false;
                        await Navigation.PushAsync(new ThirdPartyCalculationResultPage(Customer));
                    }
                    else
                    {
                        overlay.IsVisible = false;
                        Installments result = JsonConvert.DeserializeObject<Installments>(responseJson);

                        await Navigation.PushAsync(new CalculateResult2Page(result, Customer));

                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the request, response reading, deserialization or
                // navigation, shows the exception message and removes the overlay.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows one alert and
        /// returns false. The alerts are not awaited, so the result returns while the dialog is
        /// still open.
        /// </summary>
        bool ValidateControls()
        {
            // The picker's `Date` is at midnight, so today's date is not treated as a future date
            // against `DateTime.Now`.
            if (dateOfBirth.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date", "Ok");
                return false;
            }
            // The 18th birthday must be on or before today for the applicant to count as 18.
            if (dateOfBirth.Date.AddYears(18) > DateTime.Now.Date)
            {
                DisplayAlert("Validation Error", "Age is less than 18 years", "Ok");
                return false;
            }
            if (pickerGender.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Gender", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(Customer.Email))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            System.Text.RegularExpressions.Regex emailRegex = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            if (!emailRegex.Match(Customer.Email).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                // Only this check moves focus back to its field.
                txtEmail.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(Customer.Telephone))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }
            System.Text.RegularExpressions.Regex gsmRegex = new System.Text.RegularExpressions.Regex(ServiceManager._gsmValidator);
            if (!gsmRegex.Match(Customer.Telephone).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }
            if (pickerProduct.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select a Product", "Ok");
                return false;
            }

            // Only the field visible for the chosen product is validated; the hidden one is
            // ignored.
            if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
            {
                if (pickerVehicleSize.SelectedIndex == -1)
                {
                    DisplayAlert("Validation Error", "Select a Vehicle Size", "Ok");
                    return false;
                }
            }
            else
            {                      
                if (string.IsNullOrEmpty(txtVehicleValue.Text))
                {
                    DisplayAlert("Validation Error", "Enter Vehicle Value", "Ok");
                    return false;
                }
                double vehicleValue;
                // Parses with the device's current culture, so the decimal and thousands
                // separators depend on locale.
                if (!double.TryParse(txtVehicleValue.Text, out vehicleValue))
                {
                    DisplayAlert("Validation Error", "Invalid Vehicle Value", "Ok");
                    return false;
                }
                // A value exactly equal to `_minimumVehicleValue` passes; only lower values fail.
                if (vehicleValue < new ServiceManager()._minimumVehicleValue)
                {
                    DisplayAlert("Validation Error", "Vehicle value cannot be less then " + new ServiceManager()._minimumVehicleValue, "Ok");
                    return false;
                }               
            }
          
            return true;
        }

        async void Help_Clicked(object sender, EventArgs e)
        {
            // Pushes the help page on top of this one without passing any state, so the form keeps
            // its entries on return.
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
