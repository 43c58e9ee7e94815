/*
 * Builds the claims menu, which has two lists: the current policies a user can claim on and the
 * user's past motor claims. Both lists are filled by JSON POST requests that carry the stored
 * email and a value from the secure store. Loading starts in the constructor and runs again
 * through RefreshCommand, which loads policies first and then claims history. Picking a policy
 * number finds its full policy object and opens the claim form, but only for motor or third-party
 * products.
 */
using Fensarel.Models;
using Fensarel.Models.AgentLog;
using Fensarel.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Fensarel.Services;
using Newtonsoft.Json;
using Xamarin.Forms;
using Fensarel.Views.Claims;
using Fensarel.Views.Others;

namespace Fensarel.Views.Menu
{
    public partial class ClaimsMenuPage : ContentPage
    {
        /// <summary>
        /// Backing field for IsRefreshing, which the refresh command sets and clears around the two
        /// loads.
        /// </summary>
        bool _isRefreshing = false;
        public Command RefreshCommand
        {
            get
            {
                // A new Command is built on each get. The loads are awaited one after the other,
                // so the policies request finishes before the claims request starts.
                return new Command(async () =>
                {
                    IsRefreshing = true;
                    await LoadMotorPolicies();
                    await LoadClaimsHistory();
                    IsRefreshing = false;
                });
            }
        }
        /// <summary>
        /// _policyNo holds only the numbers shown in lvMotorPolicy, and _claimablePolicies holds
        /// the matching full objects that OnPolicySelected looks up by number.
        /// </summary>
        public ObservableCollection<string> _policyNo { get; set; }
        public ObservableCollection<ClientPolicy> _claimablePolicies { get; set; }
        public ObservableCollection<MotorClaim> _claimHistory { get; set; }

        public ClaimsMenuPage()
        {
            InitializeComponent();
            Title = "CLAIMS";
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");
            _policyNo = new ObservableCollection<string>();
            _claimablePolicies = new ObservableCollection<ClientPolicy>();
            _claimHistory = new ObservableCollection<MotorClaim>();
            // The page is its own binding context, so IsRefreshing and RefreshCommand bind to its
            // members.
            BindingContext = this;
            // The loads are not awaited, so the constructor returns before any data arrives. The
            // lists still fill later because ItemsSource is set to these same collection
            // instances.
            LoadMotorPolicies();
            LoadClaimsHistory();
            lvMotorPolicy.ItemsSource = _policyNo;
            lvClaimsHistory.ItemsSource = _claimHistory;
        }
        private async Task LoadMotorPolicies()
        {
            try
            {
                // A missing email or password is sent as an empty string instead of stopping the
                // request.
                string email = string.Empty;
                string password = string.Empty;
                if (Application.Current.Properties.ContainsKey("email"))
                {
                    email = Application.Current.Properties["email"].ToString();
                }
                if (DependencyService.Get<ISecureStore>().ContainsKey("password"))
                {
                    password = DependencyService.Get<ISecureStore>().Get("password");
                }
                HttpClient client = new HttpClient();
                var loginModel = new { email, password };
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(loginModel)));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response = await client.PostAsync(ServiceManager._agentLoginUrl, content);

                // On a non-success status, the reason phrase is shown and the lists are left as
                // they were.
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    return;
                }

                var json = response.Content.ReadAsStringAsync().Result;
                // The visible numbers are cleared before adding, so a refresh replaces them
                // instead of appending.
                _policyNo.Clear();
                var result = JsonConvert.DeserializeObject<AgentLoginRes>(json);
                // Policies are read only when responseCode is "00". With any other code nothing is
                // added, and the not-available label may then show.
                if (result.responseCode == "00")
                {
                    foreach (var policy in result.data.Policies)
                    {
                        // Expired cover is skipped. A coverTo of yesterday is dropped, and one of
                        // next month is kept.
                        if (Convert.ToDateTime(policy.coverTo) < DateTime.Now)
                        {
                            continue;
                        }
                        _claimablePolicies.Add(policy);
                        _policyNo.Add(policy.PolicyNo);
                    }
                }
                // When no claimable policy is held, the list is hidden and the not-available label
                // is shown in its place.
                if(_claimablePolicies.Count < 1)
                {
                    lblMotorPolicyNotAvailable.IsVisible = true;
                    lvMotorPolicy.IsVisible = false;
                }
            }
            catch (Exception ex)
            {
                // If some numbers were already listed, the real exception message is shown.
                // Otherwise the user sees a plain no-policy message.
                if (_policyNo.Any())
                {
                    await DisplayAlert("Error", ex.Message, "Ok");
                    return;
                }
                else
                {
                    await DisplayAlert("Error", "You currently have no policy to make a claim", "Ok");
                }
            }
        }
        private async Task LoadClaimsHistory()
        {
            try
            {
                string email = string.Empty;
                string password = string.Empty;
                if (Application.Current.Properties.ContainsKey("email"))
                {
                    email = Application.Current.Properties["email"].ToString();
                }
                if (DependencyService.Get<ISecureStore>().ContainsKey("password"))
                {
                    password = DependencyService.Get<ISecureStore>().Get("password");
                }
                HttpClient client = new HttpClient();
                var regNoModel = new TrackMotorViewModel() { Email = email, RegistrationNumber = password };
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(regNoModel)));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response = await client.PostAsync(ServiceManager._url + "MotorClaimsApi", content);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    return;
                }

                var json = response.Content.ReadAsStringAsync().Result;
                // Cleared first so that each refresh replaces the claims history.
                _claimHistory.Clear();
                var result = JsonConvert.DeserializeObject<List<MotorClaim>>(json);
                foreach (var motorClaim in result)
                {
                    // The fields are rewritten as display text. A PolicyNumber of "P1" becomes
                    // "Policy No.: P1", so after this they no longer hold raw values.
                    motorClaim.PolicyNumber = "Policy No.: " + motorClaim.PolicyNumber;
                    motorClaim.RegistrationNumber = "Registration No.: " + motorClaim.RegistrationNumber;
                    motorClaim.DateAdded = "Date Reported: " + motorClaim.DateAdded;
                    // ApprovalStatus is turned into readable text by ServiceManager.ClaimsStatus
                    // and stored in ApprovalStatusText.
                    motorClaim.ApprovalStatusText = "Status: " + ServiceManager.ClaimsStatus(motorClaim.ApprovalStatus);
                    _claimHistory.Add(motorClaim);
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message if claims were already listed, and otherwise reports
                // the list as empty.
                if (_claimHistory.Any())
                {
                    await DisplayAlert("Error", ex.Message, "Ok");
                }
                else
                {
                    await DisplayAlert("Error", "Claims list is empty", "Ok");
                }
            }
        }
        /// <summary>
        /// Raises a change notification so bound views update their refresh indicator.
        /// </summary>
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                _isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
            }
        }
        private async void OnPolicySelected(object sender, SelectedItemChangedEventArgs args)
        {
            // Setting SelectedItem back to null below fires this handler again with a null item,
            // and this early return ignores that call.
            var policy = args.SelectedItem as string;
            if (policy == null)
            {
                return;
            }
            ClientPolicy selectedPolicy = _claimablePolicies.FirstOrDefault(m => m.PolicyNo == policy);
            // The product check ignores case and accepts any name that contains "MOTOR" or
            // "THIRD". Each branch clears the selection so the same row can be tapped again.
            if (selectedPolicy.Product.ToUpper().Contains("MOTOR") || selectedPolicy.Product.ToUpper().Contains("THIRD"))
            {
                await Navigation.PushAsync(new ClaimsFormPage(selectedPolicy));
                ((ListView)sender).SelectedItem = null;
            }
            else
            {
                await DisplayAlert("Failed", "Only Motor claims is available for now", "Ok");
                ((ListView)sender).SelectedItem = null;
            }

        }

        /// <summary>
        /// Opens the help page on the navigation stack.
        /// </summary>
        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
