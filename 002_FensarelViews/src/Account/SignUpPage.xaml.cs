/*
 * Runs the sign-up form: submitting first checks the fields in a fixed order, stopping at the
 * first failure with an alert, then posts the form as JSON to the sign-up endpoint while an
 * overlay covers the page. If the reply's message contains "successful", the email goes into app
 * properties and the password into the secure store, the app is marked authenticated, and the
 * dashboard opens with the returned data. Any other reply, or any failure along the way, is shown
 * in an alert. The help button opens the help page.
 */
using Fensarel.Services;
using Fensarel.Views.Others;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignUpPage : ContentPage
    {
        public SignUpPage()
        {
            InitializeComponent();
            // This changes the shared navigation page's bar colour, so the colour also applies to
            // pages shown after this one.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            Title = "SIGN UP";
        }
        private async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
                return;
            try
            {
                overlay.IsVisible = true;

                var client = new HttpClient();

                // middleName is always sent as "NA". The birth date goes as year-month-day, so 9
                // March 2001 is sent as "2001-03-09". Both password fields are sent as typed.
                var data = JsonConvert.SerializeObject(new { email=txtEmail.Text, firstName=txtFirstName.Text,
                    lastName=txtLastName.Text, middleName="NA", dateOfBirth= dateOfBirth.Date.ToString("yyyy-MM-dd"), telephone=txtTelephone.Text, password=txtPassword.Text, passwordConfirmation = txtConfirmPassword.Text });

                var byteContent = new ByteArrayContent(Encoding.UTF8.GetBytes(data));
                byteContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var result = await client.PostAsync(ServiceManager._clientSignUp, byteContent);

                // On a non-success status the body is not read; the reason phrase is shown and the
                // overlay hidden.
                if (result.IsSuccessStatusCode == false)
                {
                    
                    await DisplayAlert("Error", result.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                string strResponse = result.Content.ReadAsStringAsync().Result;

                overlay.IsVisible = false;
                // The reply is read with the login response model, and its message text alone
                // decides the branch.
                var res = JsonConvert.DeserializeObject<Models.AgentLog.AgentLoginRes>(strResponse);
                overlay.IsVisible = false;
                // Contains is case-sensitive, so only the lowercase word "successful" leads to the
                // dashboard.
                if (res.message.Contains("successful"))
                {
                    // The email stays in app properties while the password goes only to the secure
                    // store, and any "password" entry in properties is removed.
                    Application.Current.Properties["email"] = txtEmail.Text;
                    DependencyService.Get<ISecureStore>().Set("password", txtPassword.Text);
                    Application.Current.Properties.Remove("password");
                    // The authenticated flag is set before the dashboard is pushed.
                    App._isAuthenticated = true;
                    await Navigation.PushAsync(new DashBoardPage(res.data));
                }
                else {
                    await DisplayAlert("Validation Error", res.message, "Ok");
                }
            }
            catch (Exception ex) {
                // Network, parsing and navigation exceptions all end here with the overlay hidden.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }
        /// <summary>
        /// Returns false at the first failed check after showing its alert, so only one problem is
        /// reported per submit.
        /// </summary>
        private bool ValidateControls()
        {
            if (String.IsNullOrEmpty(txtFirstName.Text))
            {
                DisplayAlert("Validation Error", "Enter First name", "Ok");
                return false;
            }
            if (String.IsNullOrEmpty(txtLastName.Text))
            {
                DisplayAlert("Validation Error", "Enter Last name", "Ok");
                return false;
            }
            // Compared with the current time, so any date after today counts as future.
            if (dateOfBirth.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date", "Ok");
                return false;
            }
            // Compares full birthdays, so the user must have turned 18 on or before today.
            if(dateOfBirth.Date > DateTime.Now.Date.AddYears(-18))
            {
                DisplayAlert("Validation Error", "Age is less than 18 years", "Ok");
                return false;
            }
            if (String.IsNullOrEmpty(txtTelephone.Text))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }
            // The phone pattern comes from ServiceManager. Match succeeds if the pattern is found
            // anywhere in the text unless the pattern itself is anchored.
            System.Text.RegularExpressions.Regex gsmRegex = new System.Text.RegularExpressions.Regex(ServiceManager._gsmValidator);
            if (!gsmRegex.Match(txtTelephone.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }
            if (String.IsNullOrEmpty(txtEmail.Text))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }
            System.Text.RegularExpressions.Regex emailRegex = new System.Text.RegularExpressions.Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+)$");
            if (!emailRegex.Match(txtEmail.Text).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                // Only an email failure moves focus to its field.
                txtEmail.Focus();
                return false;
            }
            if (String.IsNullOrEmpty(txtPassword.Text))
            {
                DisplayAlert("Validation Error", "Enter Password", "Ok");
                return false;
            }
            if (String.IsNullOrEmpty(txtConfirmPassword.Text))
            {
                DisplayAlert("Validation Error", "Confirm Password", "Ok");
                return false;
            }
            // String comparison is ordinal and case-sensitive, so "Abc" and "abc" do not match.
            if(txtPassword.Text != txtConfirmPassword.Text)
            {
                DisplayAlert("Validation Error", "Password does not match", "Ok");
                return false;
            }
            return true;
        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
