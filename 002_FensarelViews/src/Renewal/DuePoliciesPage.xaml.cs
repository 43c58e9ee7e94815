/*
 * Shows a client's motor policies that are due, either fetched from the ClientLogin endpoint or
 * handed in by the caller. Both paths drop policies whose due date is still ahead and have nothing
 * outstanding. They reformat the premiums as rounded, digit-grouped strings before adding rows to
 * the bound Transactions collection. Tapping a row opens an installment page or the renewal
 * calculator, chosen by the renewal date. Pull-to-refresh reruns the load through RefreshCommand,
 * with IsRefreshing driving the spinner.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Fensarel.Models.ClientL;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Renewal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DuePoliciesPage : ContentPage
    {
        bool _isRefreshing;

        /// <summary>
        /// Each read of this property builds a new Command. LoadDuePolicies catches its own
        /// exceptions, so IsRefreshing is reset even after a failed load.
        /// </summary>
        public Command RefreshCommand => new Command(async () =>
        {
            IsRefreshing = true;

            await LoadDuePolicies();

            IsRefreshing = false;
        });


        public ObservableCollection<TqData> Transactions { get; set; }
        public DuePoliciesPage()
        {
            InitializeComponent();
           
            Transactions = new ObservableCollection<TqData>();
            
            BindingContext = this;

            // The load is not awaited, so the constructor carries on while the request runs. Rows
            // added later still appear, because ItemsSource points at the same observable
            // collection.
            LoadDuePolicies();
            TransactionView.ItemsSource = Transactions;
        }

        public DuePoliciesPage(List<TqData> transactions)
        {
            InitializeComponent();

            if (Device.RuntimePlatform == "Android")
                NavigationPage.SetHasNavigationBar(this, false);

            
            Transactions = new ObservableCollection<TqData>();
            foreach (var item in transactions)
            {
                // A policy is kept if it is past due or still owes money. For example, a due date
                // of tomorrow with totalOutstanding "0" is skipped. Unparsable dates or amounts
                // throw here, since nothing catches them.
                if (Convert.ToDateTime(item.DueDate) > DateTime.Now && decimal.Parse(item.totalOutstanding) <= 0)
                    continue;

                
                    Transactions.Add(item);
                    // The "#,##0" format rounds to whole units and groups digits, so 12345.6
                    // becomes "12,346" under a comma-grouping culture.
                    item.DuePremium = decimal.Parse(item.DuePremium).ToString("#,##0");
                    item.fullPremium = decimal.Parse(item.fullPremium).ToString("#,##0");

                
            }

            TransactionView.ItemsSource = Transactions;
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as TqData;
            if (item == null)
                return;

            // The displayed grouped strings are run through ServiceManager.ConvertToDecimal and
            // written back onto the same item before it is passed to the next page.
            item.DuePremium = new ServiceManager().ConvertToDecimal(item.DuePremium).ToString();
            item.fullPremium = new ServiceManager().ConvertToDecimal(item.fullPremium).ToString();
            if (Convert.ToDateTime(item.RenewalDate) > DateTime.Now)
            {
                // Any policy number containing "CLA" counts as Classic, so the type string reads
                // like "Motor/Classic/ABC123".
                string coverType = item.PolicyNo.Contains("CLA") ? "Classic" : "Premium";

                string policyType = $"Motor/{coverType}/{item.regNo}";

                await Navigation.PushAsync(new InstallmentDetailPage(item, item.ReferenceId, policyType));
            }
            else
            {

                await Navigation.PushAsync(new RenewalCalculatorPage(item));
            }

            // Clearing the selection lets the same row raise ItemSelected again when tapped.
            TransactionView.SelectedItem = null;

        }

        async Task LoadDuePolicies()
        {
            try

            {
                // A missing key makes the indexer throw, and the catch below only hides the
                // overlay.
                string email = Application.Current.Properties["email"].ToString();
                string phone = Application.Current.Properties["telephone"].ToString();

                // The telephone value is sent in the Email field with an empty registration
                // number.
                var trackViewModel = new TrackMotorViewModel
                {
                    Email = phone,
                    RegistrationNumber = ""

                };

                overlay.IsVisible = true;
                var client = new HttpClient();
                var json = JsonConvert.SerializeObject(trackViewModel);
                var byteContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                byteContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                // On a non-success status, the reason phrase is shown and the current rows are
                // left untouched.
                var response = await client.PostAsync(ServiceManager._url + "ClientLogin", byteContent);
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // The list is cleared only after a successful response, so a failed refresh keeps
                // the old rows.
                Transactions.Clear();
                var transactions = JsonConvert.DeserializeObject<ObservableCollection<TqData>>(response.Content.ReadAsStringAsync().Result);

                foreach (var item in transactions)
                {
                    if (DateTime.Parse(item.DueDate) > DateTime.Now && decimal.Parse(item.totalOutstanding) <= 0)
                        continue;
                    item.DuePremium = decimal.Parse(item.DuePremium).ToString("#,##0");
                    item.fullPremium = decimal.Parse(item.fullPremium).ToString("#,##0");
                    Transactions.Add(item);

                }
                overlay.IsVisible = false;
              

            }
            catch
            {
                overlay.IsVisible = false;
            }


        }

        /// <summary>
        /// Raising PropertyChanged lets the bound refresh indicator follow this value.
        /// </summary>
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }
    }
}
