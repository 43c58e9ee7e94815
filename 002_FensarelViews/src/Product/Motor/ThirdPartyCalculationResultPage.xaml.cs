/*
 * Shows a third-party motor quote for the view model's vehicle size, using the matching product's
 * price and image, and passes the same view model on to the customer info page on buy.
 */
using Fensarel.Services;
using Fensarel.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThirdPartyCalculationResultPage : ContentPage
    {
        public CalculateViewModel Calculated {get;set;}
        public ThirdPartyCalculationResultPage(CalculateViewModel calculated)
        {
            InitializeComponent();
            Title = "Third Party";
            App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");

            lblVehicleSize.Text = calculated.VehicleSize;
            Calculated = calculated;

            var serviceMgr = new ServiceManager();
            var product = serviceMgr.GetThirdPartyProduct(calculated.VehicleSize);
            // The "#,##0" format groups thousands and drops decimals, so 12500.4 shows as
            // "#12,500" under a comma-grouping culture.
            lblPrice.Text = "#" + product.Price.ToString("#,##0");

            imgVehicle.Source = ImageSource.FromResource(product.ImagePath);
        }

        void OnBuy(object sender, System.EventArgs e)
        {
            // Reuses the view model stored by the constructor.
            Navigation.PushAsync(new CustomerInfoPage(Calculated));
        }
    }
}
