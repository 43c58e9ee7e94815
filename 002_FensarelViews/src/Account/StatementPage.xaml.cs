/*
 * Fetches a policy's statement by POSTing the policy number as JSON to the statement service,
 * formats each returned transaction's amounts as text, and shows them in a list with summary
 * labels. The constructor stores the number, binds the page to itself and starts the first load
 * without awaiting it. Pull-to-refresh runs RefreshCommand, which sets IsRefreshing around the
 * same load. An overlay is shown during a request and hidden after success, an HTTP error or an
 * exception.
 */
using Fensarel.Models;
using Fensarel.Views.Others;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatementPage : ContentPage
    {
        public Command RefreshCommand
        {
            get
            {
                // A new Command is built on each get. IsRefreshing returns to false once
                // LoadStatement finishes, including after its early return when there is no
                // connectivity.
                return new Command(async () =>
                {
                    IsRefreshing = true;
                    await LoadStatement(_policyNo);
                    IsRefreshing = false;
                });
            }
        }

        public ObservableCollection<StatementData> Transactions { get; set; }

        bool _isRefreshing;
        public string _policyNo { get; set; }

        public StatementPage(string policyNo)
        {
            InitializeComponent();
            Title = "POLICY STATEMENT";
              App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");
            Transactions = new ObservableCollection<StatementData>();
            _policyNo = policyNo;
            BindingContext = this;
            // Not awaited, so ItemsSource is set on the next line while the request may still be
            // running. Rows added later still appear because Transactions is observable.
            LoadStatement(_policyNo);
            TransactionView.ItemsSource = Transactions;


        }

        private async Task LoadStatement(string policyNo)
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {

                var data = new
                {
                    policyNo = policyNo
                };

                overlay.IsVisible = true;
                var client = new HttpClient();
                var json = JsonConvert.SerializeObject(data);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));

                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                var response = await client.PostAsync(Services.ServiceManager._statementUrl, content);
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // Clearing only after a successful response keeps the previous rows when the
                // request fails.
                Transactions.Clear();

                var result = JsonConvert.DeserializeObject<StatementResponse>(response.Content.ReadAsStringAsync().Result);
                decimal premiumTotal = decimal.Zero;
                foreach (var item in result.data)
                {

                    // The total is summed from the raw amounts before they are overwritten with
                    // formatted text. For example, "1500.4" plus "2000" gives 3500.4, which is
                    // shown as "3,500".
                    premiumTotal = premiumTotal + decimal.Parse(item.amount);

                    // Each value becomes "=N= " followed by a whole number with group separators.
                    // For example, 12345.67 becomes "=N= 12,346".
                    item.amount = "=N= " + decimal.Parse(item.amount).ToString("#,##0");
                    item.totalPrem = "=N= " + decimal.Parse(item.totalPrem).ToString("#,##0");
                    item.totalOutstanding = "=N= " + decimal.Parse(item.totalOutstanding).ToString("#,##0");
                    item.ballanceCl = "=N= " + decimal.Parse(item.ballanceCl).ToString("#,##0");
                    item.totalPayment = "=N= " + decimal.Parse(item.totalPayment).ToString("#,##0");

                    Transactions.Add(item);
                }

               
                // The name and the outstanding total come from the first row, and the outstanding
                // value is already formatted. An empty data list throws here, and the catch below
                // handles it.
                lblName.Text = result.data.FirstOrDefault().nameOfInsured;
                lblPolicyNo.Text = policyNo;
                lblPremiumPaid.Text = premiumTotal.ToString("#,##0");
                txtTotalOutstanding.Text = result.data.FirstOrDefault().totalOutstanding;
                overlay.IsVisible = false;

            }
            catch
            {
                // Any exception, whether from the network, parsing or an empty list, only hides
                // the overlay. No message is shown, and the labels keep their earlier values.
                overlay.IsVisible = false;
            }

        }
        public bool IsRefreshing
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                _isRefreshing = value;
                // Raising the notification lets the bound refresh indicator start or stop.
                OnPropertyChanged("IsRefreshing");
            }
        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
