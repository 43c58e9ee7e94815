/*
 * Shows notifications fetched from a web service, plus any pushed in while the page is visible.
 * The constructor binds the page to itself and starts a load, and RefreshCommand reruns that load
 * while IsRefreshing is true. Each successful load replaces the list, showing the time for items
 * dated today and the date otherwise. On screen, the page adds each "NotificationReceived" message
 * with the current time.
 */
using System;
using System.Net.Http;
using System.Collections.ObjectModel;
using Fensarel.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;

namespace Fensarel.Views.Others
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPage : ContentPage
    {
        #region global variable
        private bool _isRefreshing = false;
        #endregion
        #region RefreshCommand Implementation
        public Command RefreshCommand
        {
            get
            {
                // A new Command is built on every read. IsRefreshing is reset after the load even
                // on failure, because LoadNotifications catches its own exceptions.
                return new Command( async() => {
                    IsRefreshing = true;
                    await LoadNotifications();

                    IsRefreshing = false;
                });
            }
        }
        #endregion
        public ObservableCollection<Fensarel.Models.Notification> Items { get; set; }
        public NotificationPage()
        {
            InitializeComponent();
            if (Device.RuntimePlatform == Device.Android)
                NavigationPage.SetHasNavigationBar(this, false);
            Items = new ObservableCollection<Models.Notification>();
            this.BindingContext = this;
            // Not awaited: the constructor carries on, and items arrive after the request
            // completes.
            LoadNotifications();

            ItemsListView.ItemsSource = Items;
        }
        private async System.Threading.Tasks.Task LoadNotifications()
        {
            try
            {
                HttpClient client = new HttpClient();
                var response = await client.GetAsync(ServiceManager._url + "Notification");

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    return;
                }

                // Clearing only after a successful status keeps the old list when the server
                // returns an error.
                Items.Clear();
                foreach (Fensarel.Models.Notification item in JsonConvert.DeserializeObject<ObservableCollection<Fensarel.Models.Notification>>(response.Content.ReadAsStringAsync().Result))
                {
                    // Example: DateAdded of today gives MyDate = TimeAdded; yesterday gives the
                    // date itself. An unparseable date throws into the catch, keeping items added
                    // so far.
                    if (Convert.ToDateTime(item.DateAdded) == DateTime.Today)
                    {
                        item.MyDate = item.TimeAdded;
                    }
                    else
                    {
                        item.MyDate = item.DateAdded;
                    }
                    Items.Add(item);
                }
            }
            catch
            {
                return;
            }

        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { _isRefreshing = value; OnPropertyChanged("IsRefreshing"); }
        }
        #region Message Receiver
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribed only while visible; OnDisappearing removes it.
            MessagingCenter.Subscribe<object, string>(this, "NotificationReceived", OnMessageReceived);

        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<object, string>(this, "NotificationReceived");
        }
        private void OnMessageReceived(object sender, string msg)
        {
            // The message may arrive off the UI thread, and the bound collection must change on
            // the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // "hh:mm tt" yields a 12-hour time such as "03:05 PM".
                Items.Add(new Models.Notification { Message = msg, MyDate = DateTime.Now.ToString("hh:mm tt") });
            });
        }
        #endregion
    }
}
