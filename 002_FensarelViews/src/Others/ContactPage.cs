/*
 * Builds a contact page whose tapped images open an email draft, a website or the phone dialer,
 * chosen by each tap's numeric parameter.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Others
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ContactPage : ContentPage
    {
        public ContactPage()
        {
            InitializeComponent();
            // Only Android hides the navigation bar; other platforms keep it.
            if (Device.RuntimePlatform == "Android") {
                NavigationPage.SetHasNavigationBar (this, false);
            }
        }

		//Open Email, website or phone
		private void OnImageGestureRecognizerTapped(object sender, EventArgs e)
		{
			// Parameter text must parse as an integer or int.Parse throws; values other than 0, 1
			// or 2 open nothing.
			var index = int.Parse((((e as TappedEventArgs).Parameter).ToString()));
			switch (index)
			{
				case 0: Device.OpenUri(new Uri(string.Format("mailto:{0}", "info@insurer.example")));
					break;
				case 1: Device.OpenUri(new Uri("https://insurer.example/"));
					break;
				case 2: Device.OpenUri(new Uri(string.Format("tel:{0}", "08000000000")));
					break;
			}
		}
	}
}
