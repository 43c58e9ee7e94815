using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Menu
{
    /// <summary>
    /// Product Menu Page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductMenuPage : ContentPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Fensarel.Views.Menu.ProductMenuPage"/> class.
        /// </summary>
        public ProductMenuPage()
        {
            InitializeComponent();

            Title = "FENSAREL PRODUCTS";
            // This sets the shared navigation bar colour, so it stays in effect for pages pushed
            // from here until another page changes it.
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");

            // The returned list is modified by the Add below, so the service must hand back a
            // mutable list, and the extra plan always appears last in the life section.
            var life = Services.ServiceManager.GetLifeProducts();
            life.Add("Fensarel Instant Plan");

            life_view.ItemsSource = life;
            non_life_view.ItemsSource = new System.Collections.Generic.List<string>() { "Motor Premium", "Motor Classic", "Motor Third Party", "Travel" };
        }

        /// <summary>
        /// On non life gesture recognizer tapped
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">E.</param>
        private void OnNonLifeGestureRecognizerTapped(object sender, EventArgs e)
        {
            // The header image follows the list state: the "_up" image means the list is hidden
            // and the plain image means it is shown, matching the plain image set in XAML for the
            // initially visible list.
            if (non_life_view.IsVisible)
            {
                non_life_view.IsVisible = false;
                imgNonLife.Source = ImageSource.FromResource("Fensarel.Images.tab_nonlife_products_up.png");
            }
            else
            {
                non_life_view.IsVisible = true;
                imgNonLife.Source = ImageSource.FromResource("Fensarel.Images.tab_nonlife_products.png");
            }
        }

        /// <summary>
        /// On life gesture recognizer tapped.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void OnLifeGestureRecognizerTapped(object sender, EventArgs e)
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

        /// <summary>
        /// On life Item selected
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">Arguments</param>
        private async void OnLifeItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            // Clearing SelectedItem at the end raises ItemSelected again with a null item; this
            // branch absorbs that re-entry so it does not navigate twice.
            var item = args.SelectedItem as string;
            if (item == null)
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }
            var productDetail = Services.ServiceManager.GetProductDetail(item);
            // Selection is cleared only after the detail page is pushed, so the same product can
            // be tapped again on return; it stays highlighted while the push runs.
            await Navigation.PushAsync(new Product.ProductInfoPage("Life", productDetail));
            ((ListView)sender).SelectedItem = null;
        }

        /// <summary>
        /// On non life Item selected
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">Arguments</param>
        private async void OnNonLifeItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            // A null item is the re-entry caused by clearing the selection below; it is ignored
            // without navigating.
            var item = args.SelectedItem as string;
            if (item == null)
            {
                ((ListView)sender).SelectedItem = null;
                return;
            }
            var productDetail = Services.ServiceManager.GetProductDetail(item);
            await Navigation.PushAsync(new Product.ProductInfoPage("NonLife", productDetail));
            ((ListView)sender).SelectedItem = null;
        }

        /// <summary>
        /// Clicked help on the Product menu page
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Select event</param>
        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Others.HelpPage());
        }
	}
}
