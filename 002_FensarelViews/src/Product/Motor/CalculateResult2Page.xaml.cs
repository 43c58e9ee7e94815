/*
 * Shows a motor insurance quote result. The constructor titles the page from the calculated
 * product, fills an installment picker and shows the amount for the first installment option.
 * Changing the picker recomputes the amount for the new index and splits it into fees and premium
 * labels. The buy button passes the calculated model to one of two customer-info pages, chosen by
 * product.
 */
using Fensarel.ViewModels;
using Fensarel.Views.Others;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalculateResult2Page : ContentPage
    {
        public CalculateViewModel _calculated { get; set; }

        public CalculateResult2Page(Models.Installments installments, CalculateViewModel calculated)
        {
            InitializeComponent();

            this.Title = "Motor "+ calculated.Product;
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            this.BindingContext = this;

            // Kept so OnBuy can read the product and pass the model on.
            _calculated = calculated;

            lblTitle.Text += string.Format(" ({0})", calculated.Product);

            pickerInstallment.ItemsSource = Services.ServiceManager.GetInstallments();
            // This runs before the SelectedIndexChanged handler is attached, so it does not fire
            // it; the two lines below fill both labels for index 0 themselves.
            pickerInstallment.SelectedItem = "One Installment";

            lblInstallmentFees.Text = "#" + new Services.ServiceManager().GetInstallment(installments, 0, calculated.Product);
            lblInstallmentPremium.Text = "#" + new Services.ServiceManager().GetInstallment(installments, 0, calculated.Product);

            pickerInstallment.SelectedIndexChanged += (sender, args) =>
            {
                // Index -1 means nothing is selected, so no amount is looked up.
                if (pickerInstallment.SelectedIndex == -1)
                {
                    return;
                }
                
                var value = new Services.ServiceManager().GetInstallment(installments, pickerInstallment.SelectedIndex, calculated.Product);
                //split fees/premium
                if(value.Contains("(") == false)
                {
                    // With no "(" the whole value goes to both labels, and the premium copy also
                    // drops any ")".
                    lblInstallmentFees.Text = "#" + value.Trim();
                    lblInstallmentPremium.Text = "#" + value.Trim().Replace(")", "");
                }else
                {
                    // For example, "A (B)" splits into "A " and "B)", which gives "#A" and "#B";
                    // any text after a second "(" is ignored.
                    var data = value.Split('(');
                    lblInstallmentFees.Text = "#" + data[0].Trim().Replace(")", "");
                    lblInstallmentPremium.Text = "#" + data[1].Trim().Replace(")", "");
                }
            };
        }

        void OnBuy(object sender, System.EventArgs e)
        {
            // Only the exact string "3rd Party" opens the third-party page; every other product
            // goes to CustomerInfoPage.
            if(_calculated.Product == "3rd Party")
            {
                Navigation.PushAsync(new CustomerInfoThirdPartyPage(_calculated));
            }else
                Navigation.PushAsync(new CustomerInfoPage(_calculated));
        }

        async void Help_Clicked(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
