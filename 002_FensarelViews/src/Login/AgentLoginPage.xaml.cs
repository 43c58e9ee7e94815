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

            // On Android the page hides the navigation bar; on other platforms the bar stays, so
            // the same page looks different per platform.
            if (Device.RuntimePlatform == "Android")
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        async void OnSubmit(object sender, EventArgs e)
        {
            // The password is carried in RegistrationNumber and sent as Password at line 53, so
            // both ends of that mapping must change together.
            TrackMotorViewModel tr = new TrackMotorViewModel
            {
                Email = txtEmail.Text,
                RegistrationNumber = txtPassword.Text
            };

            await Send(tr);

        }

        async System.Threading.Tasks.Task Send(TrackMotorViewModel info)
        {
            // Validation runs before the overlay is shown, so a failed check leaves the form
            // usable.
            if (!ValidateControls()) { return; }

            try
            {
                overlay.IsVisible = true;

                var httpClient = new HttpClient();
                var json = JsonConvert.SerializeObject(new
                { Email = info.Email, Password = info.RegistrationNumber });
                var stringContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                stringContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var r = await httpClient.PostAsync(ServiceManager._agentLoginUrl, stringContent);

                // A failed status returns before the body is read, and the overlay is hidden on
                // this path by hand.
                if (!r.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", r.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                string resultContent = r.Content.ReadAsStringAsync().Result;

                overlay.IsVisible = false;

                var m = JsonConvert.DeserializeObject<AgentLoginRes>(resultContent);

                overlay.IsVisible = false;

                // Only a responseCode of "00" counts as a login; any other code, even with a
                // success status, gets the generic invalid-details alert.
                if (m.responseCode == "00")
                {
                    // The agent code is kept in Application.Current.Properties under "agentCode",
                    // so other screens depend on this key name.
                    Xamarin.Forms.Application.Current.Properties["agentCode"] = m.data.AgentCode;
                    await DisplayAlert("Logged In", "Welcome " + m.data.AgentName, "Ok");
                    await Navigation.PushAsync(new MainPage());

                    return;
                }
                else
                {
                    await DisplayAlert("Validation Error", "Invalid login details", "Ok");
                    return;
                }
            }
            catch (Exception ex1)
            {
                await DisplayAlert("Error", ex1.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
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
                DisplayAlert("Validation Error", "Enter Registeration Number", "Ok"); return false;
            }

            return true;
        }
    }
}
