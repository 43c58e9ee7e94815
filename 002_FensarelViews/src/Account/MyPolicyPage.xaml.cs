/*
 * Shows a list of insurance policies for the user whose email and password are stored on the
 * device. On construction and on refresh, LoadPolicies posts those credentials as JSON to the
 * agent login endpoint. On a "00" response with at least one policy, it replaces the bound
 * collection's contents with the returned policies, adding a label to each display field and
 * choosing an icon from the product name. Selecting a row opens a detail page for that policy, and
 * the help button opens the help page.
 */
using Fensarel.Models;
using Fensarel.Models.AgentLog;
using Fensarel.Services;

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]	
    public partial class MyPolicyPage : ContentPage
    {
        ObservableCollection<ClientPolicy> _policies;
        bool _isRefreshing;

		/// <summary>
		/// Each read builds a new Command. LoadPolicies catches its own exceptions, so the flag set
		/// here is normally cleared once loading ends.
		/// </summary>
		public Command RefreshCommand {
			get {
				return new Command (async () => {
					IsRefreshing = true;
                    await LoadPolicies();
					IsRefreshing = false;
				});
			}
		}

		public MyPolicyPage ()
        {
            InitializeComponent ();
            Title = "MANAGE POLICY";
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");

            // The collection is created before loading starts because LoadPolicies fills this same
            // instance rather than replacing it.
            _policies = new ObservableCollection<ClientPolicy>();

			BindingContext = this;
            // This call is not awaited, so the constructor goes on at its first await. Rows added
            // later still reach the list through the collection's change notifications.
            LoadPolicies();

            policyView.ItemsSource = _policies;

        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            try
            {
                var item = args.SelectedItem as ClientPolicy;
                // Clearing the selection below raises this event again with a null item, which
                // returns here.
                if (item == null)
                    return;
                // The selection is reset after navigating so that picking the same row again still
                // raises the event.
                await Navigation.PushAsync(new PolicyDetailPage(item));

                //Deselect Item
                ((ListView)sender).SelectedItem = null;
            }
            catch (Exception e)
            {
                await DisplayAlert("Unexpected Error", e.Message, "Ok");
            }
        }

        async Task LoadPolicies()
        {
            try
            {
                // A missing key leaves its value empty, and the request is still sent.
                string email = string.Empty, password = string.Empty;
                if (Application.Current.Properties.ContainsKey("email"))
                {
                    email = Application.Current.Properties["email"].ToString();
                }
                if (DependencyService.Get<ISecureStore>().ContainsKey("password"))
                {
                    password = DependencyService.Get<ISecureStore>().Get("password");
                }

                HttpClient httpClient = new HttpClient();

                var jsonObject = JsonConvert.SerializeObject(new { email, password });

                var content = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(jsonObject));

                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await httpClient.PostAsync(ServiceManager._agentLoginUrl, content);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    return;
                }

                var result = JsonConvert.DeserializeObject<AgentLoginRes>(response.Content.ReadAsStringAsync().Result);

                // Existing rows are cleared only on this path. A different code or an empty list
                // leaves the previous rows in place.
                if (result.responseCode == "00" && result.data.Policies.Any())
                {
                    _policies.Clear();
                    foreach (ClientPolicy row in result.data.Policies)
                    {
                        // The model values are changed in place, so "P123" becomes "Policy No.:
                        // P123".
                        row.PolicyNo = "Policy No.: " + row.PolicyNo;
                        row.coverFrom = "Date Issued: " + row.coverFrom;
                        row.coverTo = "Expiry Date: " + row.coverTo;
                        row.premium = "Premium: =N=" + row.premium;
                        row.Product = "Product: " + row.Product;

                        // Matching uses the upper-cased, already-labelled name, and the first
                        // match wins. A product containing both "LIFE" and "MOTOR" gets the people
                        // icon.
                        if (row.Product.ToUpper().Contains("LIFE"))
                        {
                            row.Icon = ImageSource.FromResource("Fensarel.Images.people.png");
                        }
                        else if (row.Product.ToUpper().Contains("MOTOR") || row.Product.ToUpper().Contains("THIRD"))
                        {
                            row.Icon = ImageSource.FromResource("Fensarel.Images.motor.png");
                        }
                        else if (row.Product.ToUpper().Contains("HOME"))
                        {
                            row.Icon = ImageSource.FromResource("Fensarel.Images.home.png");
                        }
                        else
                        {
                            row.Icon = ImageSource.FromResource("Fensarel.Images.others.png");
                        }

                        _policies.Add(row);
                    }
                }

                // The ListView's own refresh indicator is cleared here, apart from the page's
                // IsRefreshing flag.
                policyView.IsRefreshing = false;
            }
            catch (Exception e)
            {
                // When no rows are loaded, any failure is reported as having no policy.
                if (_policies.Any())
                {
                    await DisplayAlert("Error", e.Message, "Ok");
                }
                else {
                    await DisplayAlert("Empty", "You currently have no policy", "Ok");
                }

                policyView.IsRefreshing = false;
            }
        }

        /// <summary>
        /// The page is its own BindingContext, so raising the change lets bindings to this property
        /// update.
        /// </summary>
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                this._isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
            }
        }

        /// <summary>
        /// Pushes the help page onto the current navigation stack.
        /// </summary>
        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Others.HelpPage());
        }

    }
}
