/*
 * Signs a user in with an email address and a registration number, which is posted as the "pin"
 * field of a JSON request to the agent login URL. On success, it stores profile fields in
 * Application.Current.Properties, saves the pin to the secure store, sets App._isAuthenticated and
 * pushes the dashboard. The fingerprint path validates only the email. It then sends the pin saved
 * by an earlier successful typed sign-in, so that typed sign-in must come first.
 */
namespace Fensarel.Views.Account {
    using Fensarel;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Linq;
    using global::Xamarin.Forms;
    using global::Xamarin.Forms.Xaml;
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SignInPage : global::Xamarin.Forms.ContentPage {

        public SignInPage() {
            this.InitializeComponent();
            // This changes the bar colour of the shared App.NavPage, so the colour stays on pages
            // pushed after this one.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            this.Title = "SIGN IN";
        }

        
        private async void OnSubmit(object sender, EventArgs e) {
            // The credentials are built before validation, but they are only used once
            // ValidateControls passes.
            Fensarel.ViewModels.TrackMotorViewModel credentials = new Fensarel.ViewModels.TrackMotorViewModel { Email = this.txtEmail.Text, RegistrationNumber = this.txtPassword.Text };
            if (!this.ValidateControls()) {
                return;
            }
            await this.Send(credentials);
        }

        /// <summary>
        /// Shared by the typed and fingerprint paths, with the overlay shown while the request
        /// runs. Every failure is reported through an alert instead of being thrown to the caller.
        /// </summary>
        private async System.Threading.Tasks.Task Send(ViewModels.TrackMotorViewModel info){
            try {
                this.overlay.IsVisible = true;
                var client = new System.Net.Http.HttpClient();
                // The registration number is sent under the key "pin", not as a password field.
                var data = new Dictionary<string, string> { { "email", info.Email }, { "pin", info.RegistrationNumber } };
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(data);
                var content = new System.Net.Http.ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(json));
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                var response = await client.PostAsync(Services.ServiceManager._agentLoginUrl, content);
                if (!response.IsSuccessStatusCode) { 
                    await this.DisplayAlert("Error",response.ReasonPhrase,"Ok");
                    this.overlay.IsVisible = false;
                    return;
                }
                var responseContent = response.Content.ReadAsStringAsync().Result;
                this.overlay.IsVisible = false;
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Models.AgentLog.AgentLoginRes>(responseContent);
                this.overlay.IsVisible = false;
                // Only the response code "00" counts as a successful sign-in. Any other code gets
                // the generic invalid-login alert, even when the HTTP call itself succeeded.
                if (result.responseCode == "00")
                {
                    Application.Current.Properties["email"] = this.txtEmail.Text;
                    // On the fingerprint path the password box was cleared before Send, so this
                    // check skips it. The pin already in the secure store stays as it is.
                    if (!string.IsNullOrEmpty(this.txtPassword.Text))
                    {
                        DependencyService.Get<Services.ISecureStore>().Set("password", this.txtPassword.Text);
                        // Any plain copy under "password" in the app properties is removed,
                        // leaving the secure store as its only home.
                        Application.Current.Properties.Remove("password");
                    }
                    Application.Current.Properties["firstName"] = result.data.FirstName;
                    Application.Current.Properties["lastName"] = result.data.LastName;
                    Application.Current.Properties["UserId"] = result.data.UserId;
                    if (!string.IsNullOrEmpty(result.data.AgentCode))
                    {
                        Application.Current.Properties["agentCode"] = result.data.AgentCode;
                        // When an agent code is present, the agent name replaces the first name
                        // stored just above it.
                        Application.Current.Properties["firstName"] = result.data.AgentName;
                    }
                    App._isAuthenticated = true;
                    await Navigation.PushAsync(new DashBoardPage(result.data));
                }
                else
                {
                    await this.DisplayAlert("Validation Error", "Invalid login details", "Ok");
                }
            } catch (Exception ex) {
                await this.DisplayAlert("Error",ex.Message,"Ok");
                this.overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Alerts are not awaited, so the method returns false straight away while the message is
        /// still on screen.
        /// </summary>
        private bool ValidateControls()
        {
            if (string.IsNullOrEmpty(this.txtEmail.Text))
            {
                this.DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }
            var mailExp = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            var isValidMail = mailExp.Match(this.txtEmail.Text);
            if (!isValidMail.Success)
            {
                this.DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                this.txtEmail.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.DisplayAlert("Validation Error", "Enter Registeration Number", "Ok");
                return false;
            }
            return true;
        }


        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Others.HelpPage());
        }

        /// <summary>
        /// Runs the same email checks as ValidateControls but skips the registration-number check,
        /// because the pin comes from the secure store.
        /// </summary>
        private async void FingerPrintAuth(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtEmail.Text))
            {
                await this.DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return;
            }
            var mailExp = new System.Text.RegularExpressions.Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            var isValidMail = mailExp.Match(this.txtEmail.Text);
            if (!isValidMail.Success)
            {
                await this.DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                this.txtEmail.Focus();
                return;
            }
            // Clearing the box before Send keeps Send from overwriting the stored pin with
            // whatever was typed.
            this.txtPassword.Text = string.Empty;
            var fingerReader = Plugin.Fingerprint.CrossFingerprint.Current;
            bool isFingerPrintAvailable = await fingerReader.IsAvailableAsync();
            // If no fingerprint sensor is available, the method ends silently with no alert.
            if (isFingerPrintAvailable)
            {
                var result = await fingerReader.AuthenticateAsync("Authenticate to manage policies");
                if (result.Authenticated)
                {
                    try
                    {
                        // A missing "password" key means no typed sign-in has succeeded yet, so
                        // there is nothing to send.
                        if (!DependencyService.Get<Services.ISecureStore>().ContainsKey("password"))
                        {
                            await this.DisplayAlert("Notice", "Kindly login with your password as this is the first time you are using the application. You will be able to authenticate using your fingerprint after successful authentication", "Ok");
                            return;
                        }
                        var info = new ViewModels.TrackMotorViewModel { Email = this.txtEmail.Text, RegistrationNumber = DependencyService.Get<Services.ISecureStore>().Get("password") };
                        await this.Send(info);
                    }
                    catch (Exception)
                    {
                        await this.DisplayAlert("Notice", "Kindly login with your password as this is the first time you are using the application. You will be able to authenticate using your fingerprint after successfull authentication", "Ok");
                    }
                }
                else
                {
                    await this.DisplayAlert("Authentication Failed", "Fingerprint authentication failed", "Ok");
                }
            }
        }
    }
}
