/*
 * Builds a news page in code: a title, then a stack layout holding a web view that fills the
 * height and loads a fixed blog address.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Others
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsPage : ContentPage
    {
        public NewsPage()
        {
            InitializeComponent();

            Title = "Fensarel News";

            var webView = new WebView
            {
                Source = new UrlWebViewSource
                {
                    Url = "http://blog.example/"
                },
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            // OnPlatform takes values in iOS, Android, Windows Phone order, so the top padding is
            // 20 on iOS and 0 elsewhere.
            Padding = new Thickness(10, Device.OnPlatform(20, 0, 0), 10, 5);

            var layout = new StackLayout();
            layout.Children.Add(webView);

            Content = layout;
        }
    }
}
