/*
 * Serves as the landing page, and each of its handlers pushes a new page onto the current
 * navigation stack. The constructor hides the navigation bar and adds a 20-unit top padding on iOS
 * only. Only the Explore handler catches a failed push, which it reports in an alert. The link
 * handler picks its target from a number carried by the tap gesture.
 */
using Fensarel.Views.Account;
using Fensarel.Views.Menu;
using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Fensarel
{
	public partial class MainPage : ContentPage
	{

		public MainPage()
		{
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
            if (Device.RuntimePlatform == Device.iOS)
            {
                Padding = new Thickness(0, 20, 0, 0);
            }
        }

        public async void SignUp_Clicked(object sender, EventArgs e)
        {
           await Navigation.PushAsync(new SignUpPage(), true);
        }
        public async void Explore_Clicked(object sender, EventArgs e)
        {
            try
            {
                await Navigation.PushAsync(new ExplorePage());
            }
            catch(Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
            }
        }

        public async void SignInRecognizerTapped(object sender, EventArgs e)
        {
           await Navigation.PushAsync(new SignInPage(), true);
        }

        public async void OnLinkTapped(object sender, EventArgs e)
        {
            // The tap's Parameter is turned to text and parsed as an int. A Parameter of "3" opens
            // TrackPage, and numbers outside 0 to 9 match no case, so nothing happens. Text that
            // is not a whole number makes int.Parse throw, and so does a null Parameter once
            // ToString is called on it.
            switch (int.Parse(((TappedEventArgs)e).Parameter.ToString()))
            {
                case 0:
                    await Navigation.PushAsync(new Views.Login.AgentLoginPage());
                    break;
                case 1:
                    // Both client-login cases pass the name of the page meant to follow sign-in:
                    // due policies here, and approved transactions for case 9.
                    await Navigation.PushAsync(new Views.Login.ClientLoginPage("DuePoliciesPage"));
                    break;
                case 2:
                    await Navigation.PushAsync(new Views.Product.Motor.ContinueMottoRegPage());
                    break;
                case 3:
                    await Navigation.PushAsync(new Views.Product.TrackPage());
                    break;
                case 4:
                    await Navigation.PushAsync(new Views.Claims.TrackMotorClaimPage());
                    break;
                case 5:
                    await Navigation.PushAsync(new Views.Renewal.LifeRenewalPage());
                    break;
                case 6:
                    await Navigation.PushAsync(new RequestStatement());
                    break;
                case 7:
                    await Navigation.PushAsync(new Views.Others.NotificationPage());
                    break;
                case 8:
                    await Navigation.PushAsync(new Views.Others.ContactPage());
                    break;
                case 9:
                    await Navigation.PushAsync(new Views.Login.ClientLoginPage("ApprovedTransactionPage"));
                    break;
            }
        }
    }
}
