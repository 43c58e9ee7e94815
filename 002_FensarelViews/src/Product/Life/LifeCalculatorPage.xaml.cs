/*
 * Collects the inputs for a life-insurance quote on a Xamarin.Forms page, posts them as JSON, and
 * shows the amounts the server returns. The constructor fills both pickers and wires product
 * selection to show or hide the input fields. Compute_Clicked calls Compute, which runs
 * ValidateControls first. It then sends products 0 and 4 to a savings endpoint that returns a
 * projected balance, and every other product to the life calculator, which returns premiums for
 * each frequency. While a request is in flight the overlay is shown; once it is set, each exit
 * path hides it again. Only a successful result reveals btnBuyNow, and tapping it opens
 * LifeCombinedPage. Compute2 repeats the life-calculator path but has no savings branch and does
 * not reveal Buy Now.
 */
using Fensarel.Models.AgentLog;
using Fensarel.Services;
using Fensarel.Views.Others;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Life
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LifeCalculatorPage : ContentPage
    {
        public LifeCalculatorPage()
        {
            InitializeComponent();

            Title = "GET A QUOTE";

            // The colour is set on the app-wide navigation page held in App.NavPage rather than on
            // this page alone.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            // The code relies on the order of both lists: product index selects the cases below
            // and is sent as a 1-based number, and frequency index 0–4 is read as monthly,
            // semi-annual, quarterly, annual and single.
            pickerProduct.ItemsSource = ServiceManager.GetLifeProducts();
            pickerFrequency.ItemsSource = ServiceManager.GetPaymentFrequency();

            // Each case starts from ShowControls, which makes every field visible, and then hides
            // what that product does not use; an index outside 0–4 (such as -1) leaves the layout
            // unchanged.
            pickerProduct.SelectedIndexChanged += (sender, args) =>
            {
                switch (pickerProduct.SelectedIndex)
                {
                    case 0:
                        ShowControls();
                        // Product 0 is prefilled with the only value ValidateControls accepts for
                        // it.
                        txtSumAssured.Text = "500000";
                        txtSumAssured.IsEnabled = true;
                        break;
                    case 1:
                        ShowControls();
                        txtPremium.IsVisible = false;
                        lblPremium_.IsVisible = false;
                        txtSumAssured.IsEnabled = true;
                        break;
                    case 2:
                        ShowControls();
                        txtPremium.IsVisible = false;
                        lblPremium_.IsVisible = false;
                        txtSumAssured.IsEnabled = true;
                        break;
                    case 3:
                        // HideControls leaves the frequency picker visible, and IsEnabled on
                        // txtSumAssured keeps whatever value it had before.
                        HideControls();
                        txtSumAssured.IsVisible = true;
                        lblSumAssured.IsVisible = true;
                        break;
                    case 4:
                        ShowControls();
                        txtSumAssured.IsEnabled = true;
                        break;
                }
            };
        }

        /// <summary>
        /// Builds the same payload and handles the life-calculator reply the same way as Compute,
        /// but it never calls the savings endpoint, returns no result and leaves btnBuyNow hidden.
        /// </summary>
        async void Compute2(object sender, EventArgs e)
        {
            if (!ValidateControls())
            {
                return;
            }

            try
            {
                // The product is sent 1-based, so index 2 goes out as 3. Term, premium and sum
                // assured are sent as the raw text of their fields. Frequency is sent as the
                // picker's display text, not its index, and the month abbreviations in both dates
                // follow the device's current culture.
                var model = new
                {
                    dob = dateOfBirth.Date.ToString("dd-MMM-yyyy"),
                    product = pickerProduct.SelectedIndex + 1,
                    term = txtTerm.Text,
                    paymentFrequency = pickerFrequency.Items[pickerFrequency.SelectedIndex],
                    premium = txtPremium.Text,
                    sumAssured = txtSumAssured.Text,
                    commencementDate = DateTime.Now.ToString("dd-MMM-yyyy"),
                };

                overlay.IsVisible = true;

                var client = new HttpClient();

                var json = JsonConvert.SerializeObject(model);
                var byteContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                byteContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await client.PostAsync(ServiceManager._lifeCalculatorUrl, byteContent);

                // Only a 400 reply shows a message, read from the body's message field; any other
                // failing status just hides the overlay and returns with no alert.
                if (!response.IsSuccessStatusCode)
                {
                    if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        var result = JsonConvert.DeserializeObject<LifeCalResult>(response.Content.ReadAsStringAsync().Result);
                        await DisplayAlert("Error", result.message, "Ok");
                    }

                    overlay.IsVisible = false;
                    return;
                }

                var parsedResponse = JsonConvert.DeserializeObject<LifeCalResult>(response.Content.ReadAsStringAsync().Result);

                // An HTTP success can still carry a failure, and only responseCode "00" counts as
                // a usable result.
                if (parsedResponse.responseCode != "00")
                {
                    await DisplayAlert("Error", parsedResponse.message, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // The selected frequency decides which premium goes into the main label; for
                // example, index 2 shows quaterlyPremium. The "#,##0" format rounds to whole units
                // with group separators, so "12345.6" is shown as 12,346.
                switch (pickerFrequency.SelectedIndex)
                {
                    case 0:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.monthtlyPremium).ToString("#,##0");
                        break;
                    case 1:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.semiAnnualPremium).ToString("#,##0");
                        break;
                    case 2:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.quaterlyPremium).ToString("#,##0");
                        break;
                    case 3:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.annualPremium).ToString("#,##0");
                        break;
                    case 4:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.singlePremium).ToString("#,##0");
                        break;

                }

                // All five frequency labels are filled whatever frequency was chosen. A null or
                // non-numeric premium makes decimal.Parse throw, and the catch block reports it as
                // an alert.
                lblMonthly.Text = "Premium (Monthly): =N=" + decimal.Parse(parsedResponse.data.monthtlyPremium).ToString("#,##0");
                lblSemiAnnual.Text = "Premium (Semi-Annual): =N=" + decimal.Parse(parsedResponse.data.semiAnnualPremium).ToString("#,##0");
                lblQuarterly.Text = "Premium (Quarterly): =N=" + decimal.Parse(parsedResponse.data.quaterlyPremium).ToString("#,##0");
                lblAnnual.Text = "Premium (Annual): =N=" + decimal.Parse(parsedResponse.data.annualPremium).ToString("#,##0");
                lblSingle.Text = "Premium (Single): =N=" + decimal.Parse(parsedResponse.data.singlePremium).ToString("#,##0");

                overlay.IsVisible = false;
            }
            catch (Exception ex)
            {
                // Validation, network, parse and format errors all end here with the exception
                // message shown and the overlay hidden.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }
        }

        /// <summary>
        /// Compute's true/false result is discarded here because the event handler only needs the
        /// UI side effects.
        /// </summary>
        async void Compute_Clicked(object sender, EventArgs e)
        {
            await Compute();
        }

        /// <summary>
        /// Returns true only when a balance or premiums were shown and Buy Now was revealed. It
        /// returns false after a validation failure, a failing HTTP status, a non-"00" response
        /// code or an exception.
        /// </summary>
        async Task<bool> Compute()
        {
            if (!ValidateControls())
            {
                return false;
            }

            try
            {
                var model = new
                {
                    dob = dateOfBirth.Date.ToString("dd-MMM-yyyy"),
                    product = pickerProduct.SelectedIndex + 1,
                    term = txtTerm.Text,
                    paymentFrequency = pickerFrequency.Items[pickerFrequency.SelectedIndex],
                    premium = txtPremium.Text,
                    sumAssured = txtSumAssured.Text,
                    commencementDate = DateTime.Now.ToString("dd-MMM-yyyy"),
                };

                overlay.IsVisible = true;

                var client = new HttpClient();

                var json = JsonConvert.SerializeObject(model);
                var byteContent = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                byteContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                HttpResponseMessage response;

                // Products 0 and 4 use the savings endpoint built from ServiceManager._url, and
                // all other products fall through to the life calculator below.
                if (pickerProduct.SelectedIndex == 0 || pickerProduct.SelectedIndex == 4)
                {
                    response = await client.PostAsync(ServiceManager._url + "SavingsCalc", byteContent);

                    if (!response.IsSuccessStatusCode)
                    {
                        // Unlike the life path, any non-success status shows the HTTP reason
                        // phrase, and no body is read.
                        await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                        overlay.IsVisible = false;
                        return false;
                    }

                    // The body is expected to be a JSON string literal. Its content is shown
                    // exactly as sent, without parsing or reformatting. The overlay is hidden
                    // before the alert is awaited, so it is already gone while the balance is
                    // displayed.
                    var balance = JsonConvert.DeserializeObject<string>(response.Content.ReadAsStringAsync().Result);
                    overlay.IsVisible = false;
                    await DisplayAlert("Projected Balance", "Your Projected Account Balance is =N=" + balance, "Ok");
                    // The Buy Now button only becomes visible after a successful calculation, and
                    // nothing here hides it again.
                    btnBuyNow.IsVisible = true;
                    return true;
                }

                response = await client.PostAsync(ServiceManager._lifeCalculatorUrl, byteContent);

                if (!response.IsSuccessStatusCode)
                {
                    if (response.StatusCode == HttpStatusCode.BadRequest)
                    {
                        var result = JsonConvert.DeserializeObject<LifeCalResult>(response.Content.ReadAsStringAsync().Result);
                        await DisplayAlert("Error", result.message, "Ok");
                    }

                    overlay.IsVisible = false;
                    return false;
                }

                var parsedResponse = JsonConvert.DeserializeObject<LifeCalResult>(response.Content.ReadAsStringAsync().Result);

                if (parsedResponse.responseCode != "00")
                {
                    await DisplayAlert("Error", parsedResponse.message, "Ok");
                    overlay.IsVisible = false;
                    return false;
                }

                switch (pickerFrequency.SelectedIndex)
                {
                    case 0:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.monthtlyPremium).ToString("#,##0");
                        break;
                    case 1:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.semiAnnualPremium).ToString("#,##0");
                        break;
                    case 2:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.quaterlyPremium).ToString("#,##0");
                        break;
                    case 3:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.annualPremium).ToString("#,##0");
                        break;
                    case 4:
                        lblPremium.Text = "Premium: =N=" + decimal.Parse(parsedResponse.data.singlePremium).ToString("#,##0");
                        break;
                }

                lblMonthly.Text = "Premium (Monthly): =N=" + decimal.Parse(parsedResponse.data.monthtlyPremium).ToString("#,##0");
                lblSemiAnnual.Text = "Premium (Semi-Annual): =N=" + decimal.Parse(parsedResponse.data.semiAnnualPremium).ToString("#,##0");
                lblQuarterly.Text = "Premium (Quarterly): =N=" + decimal.Parse(parsedResponse.data.quaterlyPremium).ToString("#,##0");
                lblAnnual.Text = "Premium (Annual): =N=" + decimal.Parse(parsedResponse.data.annualPremium).ToString("#,##0");
                lblSingle.Text = "Premium (Single): =N=" + decimal.Parse(parsedResponse.data.singlePremium).ToString("#,##0");

                overlay.IsVisible = false;

                btnBuyNow.IsVisible = true;

                return true;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return false;
            }
        }

        /// <summary>
        /// The frequency picker and its label are left visible, so product 3 still needs a
        /// frequency to pass validation.
        /// </summary>
        void HideControls()
        {
            txtTerm.IsVisible = false;
            lblTerm.IsVisible = false;
            txtPremium.IsVisible = false;
            lblPremium_.IsVisible = false;
            txtSumAssured.IsVisible = false;
            lblSumAssured.IsVisible = false;
        }

        /// <summary>
        /// Restores every field that HideControls or the per-product cases may have hidden,
        /// including the frequency picker.
        /// </summary>
        void ShowControls()
        {
            txtTerm.IsVisible = true;
            lblTerm.IsVisible = true;
            pickerFrequency.IsVisible = true;
            lblFrequency.IsVisible = true;
            txtPremium.IsVisible = true;
            lblPremium_.IsVisible = true;
            txtSumAssured.IsVisible = true;
            lblSumAssured.IsVisible = true;
        }

        /// <summary>
        /// The checks run in order: product, then frequency, then the sum-assured rule for product
        /// 0. The alerts are not awaited, so the method returns false at once while the dialog is
        /// still opening. Term and premium are not checked here.
        /// </summary>
        bool ValidateControls()
        {
            if (pickerProduct.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select a product", "Ok");
                return false;
            }

            if (pickerFrequency.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Payment Frequency", "Ok");
                return false;
            }

            decimal sumAssured = default(decimal);
            // Text that fails to parse leaves sumAssured at 0, so for product 0 an entry such as
            // "abc" fails the check below.
            decimal.TryParse(txtSumAssured.Text, out sumAssured);

            if (pickerProduct.SelectedIndex == 0 && sumAssured != 500000)
            {
                DisplayAlert("Validation Error", "Sum Assured for savings plan must be =N=500,000", "Ok");
                return false;
            }

            return true;
        }

        async void OnBuyNow(object sender, EventArgs e)
        {
            // A new LifeCombinedPage is pushed with no quote data passed to it.
            await Navigation.PushAsync(new LifeCombinedPage());
        }

        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
