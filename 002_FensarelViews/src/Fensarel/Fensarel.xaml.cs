/*
 * Sets up the app's root navigation: the constructor loads the XAML, resets the static sign-in
 * flag, and wraps the first page in a NavigationPage that becomes the app's MainPage. Because the
 * flag is cleared just before it is tested, startup lands on MainPage rather than the dashboard.
 */
using Plugin.Media;
using Fensarel.Services;
using Xamarin.Forms;
using Fensarel.Models;
using System.Net.Http;
using Newtonsoft.Json;
using Fensarel.Views;
using Fensarel.Views.Account;

namespace Fensarel
{
    public partial class App : Application
    {
        /// <summary>
        /// Static, so it holds whichever NavigationPage the most recent App constructor built.
        /// </summary>
        public static NavigationPage NavPage { get; set; }

        public static bool _isAuthenticated { get; set; }
        public const string NotificationRecoveryKey = "NotificationReceived";
        public App ()
		{
			InitializeComponent();
            _isAuthenticated = false;
            if (_isAuthenticated)
            {
                NavPage = new NavigationPage(new DashBoardPage());
            }
            else
            {
                NavPage = new NavigationPage(new MainPage());
            }
            MainPage = NavPage;
           
        }

		protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}
	}
}
