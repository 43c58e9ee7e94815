/*
 * Handles an agent sign-in form. Submitting builds credentials from the email and password boxes,
 * and Send validates them and posts them as JSON to the agent login URL. On a "00" response code
 * it stores the agent code in the application properties and pushes the main page. An overlay
 * covers the page while the request runs and is hidden on every exit path after it is shown.
 */
using Fensarel.Models.AgentLog;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AgentLoginPage : ContentPage
    {
        public AgentLoginPage()
        {
            InitializeComponent();

            // Only Android hides the navigation bar; other platforms keep the default.
            if (Device.RuntimePlatform == "Android")
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        async void OnSubmit(object sender, EventArgs e)
        {
            // The password is carried in RegistrationNumber and sent as Password in Send, so
            // both ends of that mapping must change together.
            TrackMotorViewModel credentials = new TrackMotorViewModel
            {
                Email = txtEmail.Text,
                RegistrationNumber = txtPassword.Text
            };

            await Send(credentials);

        }

        async System.Threading.Tasks.Task Send(TrackMotorViewModel info)
        {
            // Validation runs before the overlay is shown, so a rejected form never displays it
            // and sends nothing.
            if (!ValidateControls()) { return; }

            try
            {
                overlay.IsVisible = true;

                var httpClient = new HttpClient();
                var json = JsonConvert.SerializeObject(new
                { Email = info.Email, Password = info.RegistrationNumber });
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await httpClient.PostAsync(ServiceManager._agentLoginUrl, content);

                // On an HTTP failure the server's reason phrase is shown and the body is never
                // read.
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // .Result blocks the calling thread until the body is read, instead of awaiting
                // it.
                string resultContent = response.Content.ReadAsStringAsync().Result;

                overlay.IsVisible = false;

                var login = JsonConvert.DeserializeObject<AgentLoginRes>(resultContent);

                overlay.IsVisible = false;

                // Only responseCode "00" counts as success; any other code gets the generic
                // invalid-login alert.
                if (login.responseCode == "00")
                {
                    // The agent code is kept in the application property dictionary under
                    // "agentCode" so other pages can look it up.
                    Xamarin.Forms.Application.Current.Properties["agentCode"] = login.data.AgentCode;
                    await DisplayAlert("Logged In", "Welcome " + login.data.AgentName, "Ok");
                    await Navigation.PushAsync(new MainPage());

                    return;
                }
                else
                {
                    await DisplayAlert("Validation Error", "Invalid login details", "Ok");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a network or JSON error, is reported by its message
                // before the overlay is hidden.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                // DisplayAlert is not awaited here, so validation returns false while the alert is
                // still opening.
                DisplayAlert("Validation Error", "Enter Email Address", "Ok"); return false;
            }
            Regex emailRegex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            if (!emailRegex.Match(txtEmail.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                txtEmail.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                // The password box is only checked for emptiness; its alert calls it a
                // registration number.
                DisplayAlert("Validation Error", "Enter Registeration Number", "Ok"); return false;
            }

            return true;
        }
    }
}
