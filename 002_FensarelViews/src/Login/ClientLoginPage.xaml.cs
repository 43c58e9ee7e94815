/*
 * Lets a client sign in with a phone number and a vehicle registration number. On submit the
 * inputs are validated and connectivity is checked, then the pair is posted as JSON to the
 * ClientLogin endpoint. The returned list of policies is searched for one whose registration
 * matches the entered one. On a match, that policy's email and phone are stored in application
 * properties and the whole list is handed to the next page. The constructor argument chooses that
 * page, and an overlay covers the form while the request runs.
 */
using Fensarel.Models;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Fensarel.Services;
using Fensarel.Models.ClientL;
using Plugin.Connectivity;
using Plugin.Media.Abstractions;
using Plugin.Media;
using Xamarin.Forms;
using Fensarel.Views.Claims;
using Fensarel.Views.Renewal;
using Plugin.Geolocator.Abstractions;
using Plugin.Geolocator;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

namespace Fensarel.Views.Login
{
    public partial class ClientLoginPage : ContentPage
    {
        /// <summary>
        /// Name of the page to open after login; it stays null with the parameterless constructor,
        /// which leads to ApprovedTransactionPage.
        /// </summary>
        private string _returnPage;

        public ClientLoginPage(string returnPage)
        {
            this.InitializeComponent();

            // The navigation bar is hidden for this page only on Android.
            if (Device.RuntimePlatform == Device.Android)
                NavigationPage.SetHasNavigationBar(this, false);

            _returnPage = returnPage;
        }

        public ClientLoginPage()
        {
            InitializeComponent();

            if (Device.RuntimePlatform == Device.Android)
                NavigationPage.SetHasNavigationBar(this, false);
        }


        /// <summary>
        /// The phone field's text is placed in the view model's Email property and the registration
        /// field in RegistrationNumber, which is the shape posted to the server.
        /// </summary>
        public async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls()) return;

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }


            TrackMotorViewModel trackMotorViewModel = new TrackMotorViewModel
            {
                Email = txtPhoneNumber.Text,
                RegistrationNumber = txtRegNumber.Text
            };

            Send(trackMotorViewModel);
        }

        /// <summary>
        /// Inputs are validated again here, and any exception is handled by the catch below so that
        /// none leaves this async void method.
        /// </summary>
        private async void Send(TrackMotorViewModel info)
        {
            if (!ValidateControls()) return;

            try
            {
                overlay.IsVisible = true;
                var client = new HttpClient();
                var json = JsonConvert.SerializeObject(info);

                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                // The endpoint address is built by plain string concatenation, so _url has to end
                // where "ClientLogin" can follow directly.
                var httpResponse = await client.PostAsync(ServiceManager._url + "ClientLogin", content);

                // Any status outside the 2xx range shows the server's reason phrase and ends the
                // login.
                if (!httpResponse.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", httpResponse.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                var responseJson = httpResponse.Content.ReadAsStringAsync().Result;

                overlay.IsVisible = false;

                // The body is read as a JSON array of TqData, one entry per policy.
                var policies = JsonConvert.DeserializeObject<List<TqData>>(responseJson);

                // Spaces are stripped from both values and case is ignored, so "ab 123 c" matches
                // "AB123C"; Find returns the first matching policy.
                var match = policies.Find(m => string.Compare(m.regNo.Replace(" ", ""), info.RegistrationNumber.Replace(" ", ""), StringComparison.OrdinalIgnoreCase) == 0);
                if (match == null)
                {
                    await DisplayAlert("Error", "No match found", "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                overlay.IsVisible = false;

                //save data in app properties
                Application.Current.Properties["email"] = match.email;
                Application.Current.Properties["telephone"] = match.phone;


                // A return page name other than the two recognized ones pushes no page, so the
                // user stays here.
                if (_returnPage !=null)
                {
                    if (_returnPage== "ApprovedTransactionPage")
                        await Navigation.PushAsync(new ApprovedTransactionPage(policies));

                    if (_returnPage == "DuePoliciesPage")
                        await Navigation.PushAsync(new DuePoliciesPage(policies));

                }
                else
                {
                    await Navigation.PushAsync(new ApprovedTransactionPage(policies));
                }

            }
            catch (Exception ex)
            {
                // Failures in the request, deserialization or navigation all surface here as an
                // alert with the exception message.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so at most one alert appears. These
        /// alerts are not awaited, so false is returned at once. The phone number must match the
        /// ServiceManager._gsmValidator pattern.
        /// </summary>
        private bool ValidateControls()
        {
            if (string.IsNullOrEmpty(txtPhoneNumber.Text)) { DisplayAlert("Validation Error", "Enter Telephone Number", "Ok"); return false; }
            Regex gsmRegex = new Regex(ServiceManager._gsmValidator);

            string tel = txtPhoneNumber.Text;
            if (!gsmRegex.Match(tel).Success) { DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok"); return false; }

            if (string.IsNullOrEmpty(txtRegNumber.Text)) { DisplayAlert("Validation Error", "Enter Registeration Number", "Ok"); return false; }

            return true;
        }
    }
}
