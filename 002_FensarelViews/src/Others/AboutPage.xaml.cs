/*
 * Sets the About page's title and recolors the shared navigation bar when it is built. It then
 * answers taps by opening a phone, mail or web target picked by the tap's parameter, or pushes a
 * help page.
 */
using Fensarel.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Others
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();

            Title = "ABOUT FENSAREL";
            // The bar belongs to the app-wide navigation page, so this color stays on later pages
            // unless they set their own.
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");
        }

        void ContactTapped(Object sender, EventArgs e)
        {
            // The tap parameter is parsed as an integer, so a null or non-numeric parameter throws
            // rather than reaching default. 0 dials, 1 mails, 2 to 4 open web pages, and any other
            // number does nothing.
            switch (int.Parse(((TappedEventArgs)e).Parameter.ToString()))
            {
                case 0:
                    Device.OpenUri(new Uri(String.Format("tel:{0}", "08000000001")));
                    break;
                case 1:
                    Device.OpenUri(new Uri(String.Format("mailto:{0}", "info@insurer.example")));
                    break;
                case 2:
                    Device.OpenUri(new Uri("https://www.facebook.com/ExampleInsurer"));
                    break;
                case 3:
                    Device.OpenUri(new Uri("https://twitter.com/exampleinsurer"));
                    break;
                case 4:
                    Device.OpenUri(new Uri("https://www.linkedin.com/company/example-insurer/"));
                    break;
                default:
                    return;
            }
        }

        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
