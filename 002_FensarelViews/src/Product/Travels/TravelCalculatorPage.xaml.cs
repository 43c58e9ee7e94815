/*
 * Collects travel details on a quote page, checks them, and asks a web service for a price.
 * OnSubmit runs ValidateControls first, shows the number of days chosen, builds a Travel object
 * from the form, and stops if no network connection is reported. The Travel is serialized to JSON
 * and sent with an HTTP PUT. The response body is shown as the price and the buy button is
 * revealed, which OnBuyNow uses to open TravelPage. The overlay is shown during the request and
 * hidden again on each exit from the try block.
 */
using System;
using System.Net.Http;
using Plugin.Connectivity;
using Fensarel.Models;
using Fensarel.Services;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Travels
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TravelCalculatorPage : ContentPage
    {
        public TravelCalculatorPage()
        {
            InitializeComponent();

            Title = "GET A QUOTE";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            // The destination picker is filled from the country list ServiceManager supplies;
            // OnSubmit later reads the chosen entry back by index.
            pickerDestination.ItemsSource = ServiceManager.GetCountries();
        }

        async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
            {
                return;
            }

            // Whole days between the two picked dates: a begin of the 3rd and an end of the 10th
            // gives 7, and equal dates give 0.
            await DisplayAlert("Infomation", "You have selected " + ((coverEnd.Date - coverBegin.Date).Days) + "day(s) for your coverage", "Ok");


            var travel = new Travel
            {
                Destination = pickerDestination.Items[pickerDestination.SelectedIndex],
                DurationOfCover = (coverEnd.Date - coverBegin.Date).Days,
                DateOfBirth = dateOfBirth.Date.ToString("yyyy-MM-dd"),
                Email = txtEmail.Text,
                Telephone = txtTelephone.Text
            };

            // Connectivity is checked only after validation and the day-count alert, and before
            // any request is made.
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                overlay.IsVisible = true;

                var client = new HttpClient();


                var json = JsonConvert.SerializeObject(travel);
                var content = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");


                // The quote is requested with a PUT to the fixed path TravelInfo/1 under the base
                // address held in ServiceManager._url.
                var rsp = await client.PutAsync(ServiceManager._url + "TravelInfo/1", content);
                if (!rsp.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", rsp.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;

                    return;
                }

                overlay.IsVisible = false;
                // The response body is read as a plain string and shown unchanged after the
                // currency prefix.
                var quote = rsp.Content.ReadAsStringAsync().Result;
                await DisplayAlert("Travel Insurance", "Your travel insurance cost is: =N=" + quote, "Ok");
                // The buy button appears only after a quote request has succeeded.
                btnBuyNow.IsVisible = true;

                return;

            }
            catch (System.Exception ex)
            {
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }

        }



        async void OnBuyNow(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TravelPage());
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing one alert and
        /// returning false. The method returns true only when every check passes.
        /// </summary>
        bool ValidateControls()
        {

            if (dateOfBirth.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date", "Ok");
                return false;
            }

            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            System.Text.RegularExpressions.Regex emailRegex = new System.Text.RegularExpressions.Regex(
                @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            if (!emailRegex.Match(txtEmail.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                txtEmail.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtTelephone.Text))
            {

                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;

            }

            // The phone pattern comes from ServiceManager._gsmValidator.
            System.Text.RegularExpressions.Regex gsmRegex = new System.Text.RegularExpressions.Regex(ServiceManager._gsmValidator);

            if (!gsmRegex.Match(txtTelephone.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }

            // The begin date may be as early as 24 hours before now, so today passes even though
            // its time of day is already past.
            if (coverBegin.Date < DateTime.Now.AddDays(-1))
            {
                DisplayAlert("Validation Error", "Cover Begin Date cannot be a past date", "Ok");
                return false;
            }
            // The end date is compared with the current moment, with no one-day allowance like the
            // begin check.
            if (coverEnd.Date < DateTime.Now)
            {
                DisplayAlert("Validation Error", "Cover End Date cannot be a past date", "Ok");
                return false;
            }

            // Equal begin and end dates pass, which gives a zero-day cover.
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


            return true;
        }


        async void Help_Clicked(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new Fensarel.Views.Others.HelpPage());
            return;
        }

    }
}
