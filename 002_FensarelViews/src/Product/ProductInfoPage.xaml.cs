/*
 * Builds a product detail page from a category string and a product record, showing a title image,
 * one label per description line and a row of action buttons. The constructor stores the category
 * in a field, and the button click handlers read it later. Each handler also reads the product
 * name back from its button's CommandParameter, and the two values together choose which
 * calculator, brochure or purchase page is pushed. Any exception while the page is built is
 * reported in an alert rather than thrown to the caller.
 */
using System;
using Fensarel.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductInfoPage : ContentPage
    {
        /// <summary>
        /// Read only inside the click handlers and compared with the exact string "Life", so a
        /// different casing or spacing takes the non-Life routes.
        /// </summary>
        private string _category = string.Empty;

        public ProductInfoPage(string category, ProductDetail productDetail)
        {
            try
            {
                InitializeComponent();

                Title = "FENSAREL PRODUCTS";
                // The colour is set on the shared App.NavPage, not on this page, so it stays in
                // effect after this page is popped until other code sets it again.
                App.NavPage.BarBackgroundColor = Color.FromHex("#2657A3");

                _category = category;

                // ImageTitle is a resource file name; it is joined to the "Fensarel.Images." prefix
                // to form the embedded resource id.
                imgTitle.Source = ImageSource.FromResource("Fensarel.Images." + productDetail.ImageTitle);

                // Labels are added in the order of the description entries, before any button, so
                // the text always appears above the actions.
                foreach (string s in productDetail.ProductDescription)
                {
                    Label content = new Label
                    {
                        Text = s
                    };

                    stkDetails.Children.Add(content);
                }

                // The product name is stored on each button so the handlers can read it from
                // sender instead of closing over productDetail.
                Button btnGetQuote = new Button
                {
                    Text = "GET A QUOTE",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.FromHex("#5cb85c"),
                    TextColor = Color.White,
                    CommandParameter = productDetail.ProductName
                };

                Button btnReqBrochure = new Button
                {
                    Text = "REQUEST A BROCHURE",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.FromHex("#5cb85c"),
                    TextColor = Color.White,
                    CommandParameter = productDetail.ProductName
                };

                Button btnBuyNow = new Button
                {
                    Text = "BUY NOW",
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.FromHex("#5cb85c"),
                    TextColor = Color.White,
                    CommandParameter = productDetail.ProductName,
                    IsVisible = false
                };

                // Only the product named exactly "Fensarel Instant Plan" swaps the quote and
                // brochure buttons for BUY NOW; every other product shows quote and brochure.
                if (productDetail.ProductName.Equals("Fensarel Instant Plan"))
                {
                    btnGetQuote.IsVisible = false;
                    btnReqBrochure.IsVisible = false;
                    btnBuyNow.IsVisible = true;
                }

                // All three buttons are added; the visibility flags set above decide which ones
                // are shown.
                stkDetails.Children.Add(btnGetQuote);
                stkDetails.Children.Add(btnReqBrochure);
                stkDetails.Children.Add(btnBuyNow);

                btnGetQuote.Clicked += (sender, args) =>
                {
                    string commandParam = ((Button)sender).CommandParameter.ToString();

                    // The category test runs first, so a Life category wins even if the name
                    // contains "Motor". For example, category "Travel" with a name containing
                    // "Motor" opens CalculatePage, and any other non-Life product falls through to
                    // the travel calculator.
                    if (_category == "Life")
                    {
                        // PushAsync is not awaited, so the handler returns before the navigation
                        // finishes.
                        Navigation.PushAsync(new Life.LifeCalculatorPage());
                    }
                    else if (commandParam.Contains("Motor"))
                    {
                        Navigation.PushAsync(new Motor.CalculatePage());
                    }
                    else
                    {
                        Navigation.PushAsync(new Travels.TravelCalculatorPage());
                    }

                    return;
                };

                btnReqBrochure.Clicked += (sender, args) =>
                {
                    try
                    {
                        string commandParam = ((Button)sender).CommandParameter.ToString();

                        // Within Life, a name containing "Savings" (case-sensitive) requests the
                        // "Savings" brochure and every other Life product requests "Life".
                        // Non-Life products route the same way as the quote button.
                        if (_category == "Life")
                        {
                            if (commandParam.Contains("Savings"))
                            {
                                Navigation.PushAsync(new RequestBrochurePage("Savings"));
                            }
                            else
                            {
                                Navigation.PushAsync(new RequestBrochurePage("Life"));
                            }
                        }
                        else if (commandParam.Contains("Motor"))
                        {
                            Navigation.PushAsync(new RequestBrochurePage("Motor"));
                        }
                        else
                        {
                            Navigation.PushAsync(new RequestBrochurePage("Travel"));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Because PushAsync is not awaited, only exceptions raised while the page
                        // is created or the push starts reach this catch.
                        DisplayAlert("Unexpected Error", ex.Message, "Ok");
                    }
                };

                btnBuyNow.Clicked += (sender, args) =>
                {
                    try
                    {
                        // Always opens the combined Life page, whatever the category.
                        Navigation.PushAsync(new Life.LifeCombinedPage());
                    }
                    catch (Exception ex)
                    {
                        DisplayAlert("Unexpected Error", ex.Message, "Ok");
                    }

                    return;
                };
            }
            catch (Exception ex)
            {
                // A failure partway through leaves whatever labels and buttons were already added
                // on the page.
                DisplayAlert("Unexpected Error", ex.Message, "Ok");
            }
        }

        private async void GetQuote_Clicked(Object sender, EventArgs e)
        {
            // Always opens the Life calculator, ignoring _category and the product name.
            await Navigation.PushAsync(new Product.Life.LifeCalculatorPage());
        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Others.HelpPage());
        }
    }
}
