/*
 * Help screen that shows a fixed list of FAQ questions and lets the user collapse or expand it by
 * tapping a tab image. When the shared App authentication flag is set, it also shows logout and
 * settings icons. Logout clears that flag and the stored user properties, then returns to the root
 * page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Fensarel.Views.Account;

namespace Fensarel.Views.Others
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpPage : ContentPage
    {
        public HelpPage()
        {
            InitializeComponent();
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");
            Title = "HELP";
            faq_view.ItemsSource = new List<string> { "Why should I buy insurance from Harborline?", "What are the available plans in Harborline PLC?", "How do I purchase your products and services?", "What documents do I need to buy the Harborline Motor Plan?" };
            // Visibility is read once, when the page is built, so later changes to the flag do not
            // update a page that already exists.
            imgLogout.IsVisible = App._isAuthenticated;
            imgSettings.IsVisible = App._isAuthenticated;
        }

        void OnLifeGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (faq_view.IsVisible)
            {
                faq_view.IsVisible = false;
                // The tab image follows the list's state: the "up" image shows while the list is
                // hidden.
                imgLife.Source = ImageSource.FromResource("Fensarel.Images.tab_faq_up.png");
            }
            else
            {
                faq_view.IsVisible = true;
                imgLife.Source = ImageSource.FromResource("Fensarel.Images.tab_faq.png");
            }
        }

        void LogoutRecognizerTapped(object sender, EventArgs e)
        {
            // The flag is cleared first, so pages built after this one hide the account icons.
            App._isAuthenticated = false;

            if (Application.Current.Properties.ContainsKey("agentCode"))
                Application.Current.Properties.Remove("agentCode");

            if (Application.Current.Properties.ContainsKey("email"))
                Application.Current.Properties.Remove("email");

            if (Application.Current.Properties.ContainsKey("firstName"))
                Application.Current.Properties.Remove("firstName");

            if (Application.Current.Properties.ContainsKey("lastName"))
                Application.Current.Properties.Remove("lastName");

            if (Application.Current.Properties.ContainsKey("UserId"))
                Application.Current.Properties.Remove("UserId");

            GC.Collect();
            // The returned task isn't awaited, so the handler returns before the pop finishes.
            Navigation.PopToRootAsync();
        }

        void SettingsRecognizerTapped(object sender, EventArgs e)
        {
            // Each tap pushes a new instance of the page.
            Navigation.PushAsync(new PictureUploadPage());
        }
    }
}
