/*
 * Holds the explore menu. The constructor loads the XAML and recolors the shared navigation bar,
 * and taps push the chosen page onto the navigation stack.
 */
using System;
using Fensarel.Views.Others;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Menu
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExplorePage : ContentPage
    {
        public ExplorePage()
        {
            try
            {
                InitializeComponent();
                Title = "EXPLORE";
                // App.NavPage is shared, so this color stays on the bar for later pages pushed
                // onto the same stack.
                App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");
            }
            catch (Exception e)
            {
                // Any failure while loading the XAML or coloring the bar is shown as an alert
                // rather than escaping the constructor.
                DisplayAlert("Error", e.Message, "Ok");
            }

        }

        async void OnImageGestureRecognizerTapped(object sender, EventArgs e)
        {
            // The parameter is the tap recognizer's CommandParameter. A non-integer value makes
            // int.Parse throw, and integers other than 0 to 2 do nothing; for example "1" opens
            // NewsPage.
            var param = ((TappedEventArgs)e).Parameter.ToString();
            switch (int.Parse(param))
            {
                case 0:
                    await Navigation.PushAsync(new ProductMenuPage());
                    break;
                case 1:
                    await Navigation.PushAsync(new NewsPage());
                    break;
                case 2:
                    await Navigation.PushAsync(new AboutPage());
                    break;
            }
        }

        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
