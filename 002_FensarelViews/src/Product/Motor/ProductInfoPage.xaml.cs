/*
 * Shows the motor product information page and, when a buy button is pressed, reads the button's
 * CommandParameter as a product code and pushes the matching customer-info page.
 */
using System;
using Fensarel.Utilities.Product;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductInfoPage : ContentPage
    {
        public ProductInfoPage()
        {
            InitializeComponent();
            // The navigation bar is hidden on Android only.
            if (Device.RuntimePlatform == Device.Android)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        private void OnBuy(object sender, EventArgs e)
        {
            // This throws unless CommandParameter holds integer text.
            var product = int.Parse(( (Button) sender).CommandParameter.ToString());
            // A code that matches no case leaves the page without navigating.
            switch (product)
            {
                case (int) InsuranceMotorProducts.PremiumCoverage:
                    // Premium and Classic share one page, which the string argument tells apart.
                    Navigation.PushAsync(new Views.CustomerInfoPage("Premium"));
                    break;
                case (int)InsuranceMotorProducts.ClassicCoverage:
                    Navigation.PushAsync(new Views.CustomerInfoPage("Classic"));
                    break;
                case (int)InsuranceMotorProducts.ThirdPartyCoverage:
                    // Third-party cover uses its own page, which takes no argument.
                    Navigation.PushAsync(new Motor.CustomerInfoThirdPartyPage());
                    break;
            }
        }
    }
}
