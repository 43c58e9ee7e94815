/*
 * Shows a product menu with two collapsible lists: life products from ServiceManager plus one
 * fixed plan, and a hard-coded list of non-life products. Tapping a list's header toggles that
 * list's visibility and swaps the header image to match. Selecting a row fetches the product
 * detail and pushes a page. Life rows always open the same combined page, while non-life rows are
 * routed by words in the detail's product name. Each handler clears the selection afterwards so
 * the same row can be chosen again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Fensarel.Services;
using Plugin.Media;
using Fensarel.Models;

namespace Fensarel.Views.Menu
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProductMenuLoggedInPage : ContentPage
	{
        public ProductMenuLoggedInPage()
        {
            InitializeComponent();
            Title = "FENSAREL PRODUCTS";
            // App.NavPage is shared by the whole app, so this bar colour stays in effect for later
            // pages pushed on it.
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");
            // The list from ServiceManager is appended to in place, so it must be a mutable List;
            // the fixed "Fensarel Instant Plan" entry always ends up last, after the service's life
            // products.
            List<String> list = ServiceManager.GetLifeProducts();
            String product = "Fensarel Instant Plan";
            list.Add(product);
            life_view.ItemsSource = list;
            non_life_view.ItemsSource = new List<String>
            {
                "Motor Premium",
                "Motor Classic",
                "Motor Third Party",
                "Travel"
            };
        }
        void OnNonLifeGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (non_life_view.IsVisible)
            {
                // A hidden list shows the "_up" image and a visible list shows the plain one; the
                // life handler below keeps the same pairing.
                non_life_view.IsVisible = false ;
                imgNonLife.Source = ImageSource.FromResource("Fensarel.Images.tab_nonlife_products_up.png");



            } else
            {
                non_life_view.IsVisible = true;
                imgNonLife.Source = ImageSource.FromResource("Fensarel.Images.tab_nonlife_products.png");
            }
        }
        void OnLifeGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (life_view.IsVisible)
            {
                life_view.IsVisible = false;
                imgLife.Source = ImageSource.FromResource("Fensarel.Images.tab_life_products_up.png");
            }
            else
            {
                life_view.IsVisible = true;
                imgLife.Source = ImageSource.FromResource("Fensarel.Images.tab_life_products.png");
            }
        }
        async void OnLifeItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var product = args.SelectedItem as String;
            // Setting SelectedItem to null raises ItemSelected again with a null item, so this
            // early return stops that second call from navigating.
            if (product == null)
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }
            // The returned detail is not used, and the same page opens whichever life product was
            // chosen.
            ServiceManager.GetProductDetail(product);

            await Navigation.PushAsync(new Fensarel.Views.Product.Life.LifeCombinedPage());
            ((ListView)sender).SelectedItem = null;
        }
        async void OnNonLifeItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var product = args.SelectedItem as String;
            if (product == null)
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }
            ProductDetail productDetail = ServiceManager.GetProductDetail(product);
            // Routing tests the detail's ProductName, not the row text. For example, "Motor
            // Classic" matches no earlier test and reaches CustomerInfoPage. A name matching no
            // test pushes nothing, but the selection is still cleared.
            if (productDetail.ProductName.Contains("Travel"))
            {
                await Navigation.PushAsync(new Product.Travels.TravelPage());
            } else if (productDetail.ProductName.Contains("Third Party"))
            {
                await Navigation.PushAsync(new Product.Motor.CustomerInfoThirdPartyPage());
            } else if (productDetail.ProductName.Contains("Classic") || productDetail.ProductName.Contains("Premium"))
            {
                await Navigation.PushAsync(new CustomerInfoPage());
            }
            ((ListView)sender).SelectedItem = null;
        }
        private async void Help_Clicked(object sender, EventArgs e)
        {
            // Opens the help page on top of this menu.
            await Navigation.PushAsync(new  Views.Others.HelpPage());
        }
    }
}
