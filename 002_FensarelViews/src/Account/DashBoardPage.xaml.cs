/*
 * Shows a signed-in user's dashboard: a header with name and user ID, a profile photo loaded from
 * the service, and four tappable tiles that open other pages. The parameterless constructor reads
 * the name and ID from Application.Current.Properties, and the other constructor takes them from
 * an AgentLoginData object. Both constructors then start LoadImage without awaiting it. LoadImage
 * checks connectivity, looks up a photo file name by the stored email, and points the image at
 * that file under the base URL.
 */
using Fensarel.Models.AgentLog;
using Fensarel.Services;

using Newtonsoft.Json;

using Plugin.Connectivity;

using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashBoardPage : ContentPage
    {
        readonly ObservableCollection<ClientPolicy> _policies;

        public DashBoardPage()
        {
            InitializeComponent();
            Title = "DASHBOARD";
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");

            _policies = new ObservableCollection<ClientPolicy>();
            // Makes the page itself the binding source for its XAML bindings.
            BindingContext = this;

            try
            {
                // Values default to empty, so a missing key gives a full name of " " and "User ID:
                // " rather than an exception.
                var firstname = string.Empty;
                var lastname = string.Empty;
                var userid = string.Empty;

                if (Application.Current.Properties.ContainsKey("firstName"))
                {
                    firstname = Application.Current.Properties["firstName"].ToString();
                }
                if (Application.Current.Properties.ContainsKey("lastName"))
                {
                    lastname = Application.Current.Properties["lastName"].ToString();
                }
                if (Application.Current.Properties.ContainsKey("UserId"))
                {
                    userid = Application.Current.Properties["UserId"].ToString();
                }

                lblFullName.Text = firstname + " " + lastname;
                lblClientId.Text = "User ID: " + userid;

                // The task is discarded, so the constructor returns before the photo arrives; this
                // try only catches exceptions thrown before LoadImage's first await.
                LoadImage();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the other constructor, nothing here is wrapped in a try, so a null client throws.
        /// </summary>
        public DashBoardPage(AgentLoginData client)
        {
            InitializeComponent();
            Title = "DASHBOARD";
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");

            lblFullName.Text = client.FirstName + " " + client.LastName;
            lblClientId.Text = "User ID: " + client.UserId;

            LoadImage();
        }

        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Others.HelpPage());
        }

        private async void OnImageGestureRecognizerTapped(object sender, EventArgs e)
        {
            // The tile's tap parameter must parse as an integer or int.Parse throws; values other
            // than 0 to 3 do nothing.
            var index = int.Parse(((TappedEventArgs)e).Parameter.ToString());
            switch (index)
            {
                case 0:
                    await Navigation.PushAsync(new Menu.ProductMenuLoggedInPage());
                    break;
                case 1:
                    await Navigation.PushAsync(new MyPolicyPage());
                    break;
                case 2:
                    await Navigation.PushAsync(new Menu.ClaimsMenuPage());
                    break;
                case 3:
                    await Navigation.PushAsync(new Menu.ExplorePage());
                    break;
            }
        }

        private async Task LoadImage()
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                // A missing "email" key throws here, and the catch below shows it as an alert.
                var email = Application.Current.Properties["email"].ToString() + "";
                email = email.Replace(".", "~");
                HttpClient client = new HttpClient();
                var response = await client.GetAsync(ServiceManager._url +"ProfilePhoto/"+ email);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase,"Ok");
                    return;
                }

                // The body is read as a JSON string; a JSON null leaves the current image
                // unchanged.
                var url = JsonConvert.DeserializeObject<string>(response.Content.ReadAsStringAsync().Result);
                if (url == null)
                {
                    return;
                }

                // The lookup uses _url, but the image itself is fetched from _baseUrl.
                var uri = ServiceManager._baseUrl + "ProfileImage/" + url;
                imgProfile.Source = new UriImageSource
                {
                    Uri = new Uri(uri),
                };
            }
            catch (Exception ex)
            {
                await DisplayAlert("Unexpected Error",ex.Message,"Ok");
                return;
            }
        }
    }
}
