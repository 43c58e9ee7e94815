/*
 * Validates an email and vehicle registration number, posts them as JSON to the "MottoStage"
 * endpoint, and opens the next page according to the reason phrase in the response. Depending on
 * that phrase, it may make more GET calls for vehicle details and tracker pricing before
 * navigating. An overlay stays visible while this runs, and the finally block hides it on every
 * path.
 */
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContinueMottoRegPage : ContentPage
    {
        /// <summary>
        /// OnUser reads Email and RegistrationNumber from this object and sends the whole object as
        /// the request body.
        /// </summary>
        public TrackMotorViewModel Info { get; set; }

        public ContinueMottoRegPage()
        {
            InitializeComponent();

            // Only Android hides the navigation bar; other platforms keep it.
            if (Device.RuntimePlatform == "Android")
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }

            Info = new TrackMotorViewModel();

            // The binding context is the page, not the view model, so binding paths must go
            // through Info.
            BindingContext = this;
        }

        /// <summary>
        /// Checks run in this order: email, registration number, connectivity. The first one that
        /// fails shows an alert and returns before the overlay appears or any request is sent.
        /// </summary>
        async void OnUser(Object sender, EventArgs e)
        {
            // IsNullOrEmpty lets a whitespace-only value through.
            if (string.IsNullOrEmpty(Info.Email))
            {
                await DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return;
            }

            if (string.IsNullOrEmpty(Info.RegistrationNumber))
            {
                await DisplayAlert("Validation Error", "Enter Vehicle Registration Number", "Ok");
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                overlay.IsVisible = true;

                HttpClient httpClient = new HttpClient();

                var json = JsonConvert.SerializeObject(Info);

                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));

                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // Success alone does not pick the next step; the reason phrase names the stage,
                // and the body carries the data that stage needs.
                HttpResponseMessage response = await httpClient.PostAsync(ServiceManager._url + "MottoStage", content);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");

                    // The overlay is hidden on error paths here, and after a successful push once
                    // the request completes.
                    overlay.IsVisible = false;
                }
                else
                {
                    // Only four phrases lead to navigation. Any other phrase on a successful
                    // response is shown to the user as an error.
                    if (response.ReasonPhrase == "vehicle")
                    {
                        await Navigation.PushAsync(new VehicleInfoPage(Info.Email));
                    }
                    else if (response.ReasonPhrase == "vehicle_image")
                    {
                        // Here the body holds Installments, and the vehicle is fetched with a
                        // second GET keyed by the registration number. This replaces the response
                        // variable.
                        string installmentString = response.Content.ReadAsStringAsync().Result;

                        Installments installments = JsonConvert.DeserializeObject<Installments>(installmentString);

                        var url = ServiceManager._url + "VehicleInfo/" + Info.RegistrationNumber;
                        response = await httpClient.GetAsync(url);

                        var vehicleString = response.Content.ReadAsStringAsync().Result;

                        Vehicle vehicle = JsonConvert.DeserializeObject<Vehicle>(vehicleString);

                        await Navigation.PushAsync(new VehicleImagePage(installments, vehicle, false, null));
                    }
                    else if (response.ReasonPhrase == "payment")
                    {
                        string installmentString = response.Content.ReadAsStringAsync().Result;

                        Installments installments = JsonConvert.DeserializeObject<Installments>(installmentString);

                        var url = ServiceManager._url + "VehicleInfo/" + Info.RegistrationNumber;
                        response = await httpClient.GetAsync(url);

                        var vehicleString = response.Content.ReadAsStringAsync().Result;

                        Vehicle vehicle = JsonConvert.DeserializeObject<Vehicle>(vehicleString);

                        // The vehicle value goes straight into the path. For example, a value of
                        // 500000 requests ".../TrackerPrice/500000".
                        var priceString = await httpClient.GetStringAsync(ServiceManager._url + "TrackerPrice/" + vehicle.VehicleValue);

                        Trackability trackers = JsonConvert.DeserializeObject<Trackability>(priceString);

                        await Navigation.PushAsync(new VehiclePaymentInfoPage(installments, vehicle, trackers));
                    }
                    else if (response.ReasonPhrase == "third_party_payment")
                    {
                        // In this stage the first response's body is a Vehicle itself, with no
                        // installments and no extra requests.
                        string vehicleString = response.Content.ReadAsStringAsync().Result;

                        Vehicle vehicle = JsonConvert.DeserializeObject<Vehicle>(vehicleString);

                        await Navigation.PushAsync(new VehiclePaymentInfoPage(vehicle));
                    }
                    else
                    {
                        await DisplayAlert("Error", response.ReasonPhrase, "Ok");

                        overlay.IsVisible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches exceptions from the requests, deserialization or navigation, and
                // shows their message.
                await DisplayAlert("Error", ex.Message, "Ok");

                overlay.IsVisible = false;
            }
            finally
            {
                overlay.IsVisible = false;
            }

        }
    }
}
