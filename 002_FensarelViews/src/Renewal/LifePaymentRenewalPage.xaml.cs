/*
 * Shows a renewal payment form for one quoted policy and submits either a card charge or a record
 * of a payment already made to a bank. The constructor copies the quote's amounts and identifiers
 * into fields, hides the terms, card and bank sections, fills the terms panel from an embedded
 * text resource, and wires the payment-mode picker to show the card section or the bank section.
 * OnSubmit runs ValidateControls, checks connectivity and builds a TransactionViewModel from the
 * fields and inputs. It then branches: card payments are encrypted, posted to the payment URL and
 * continued on GeneralOtpPage, while other modes are posted to the InstallmentPayment endpoint.
 * The overlay stays visible while a request is in progress.
 */
using Fensarel.Models;
using Fensarel.Models.ClientL;
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Renewal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LifePaymentRenewalPage : ContentPage
    {
        /// <summary>
        /// Amount due, set once in the constructor and later sent as AmountDue and shown in
        /// lblInstallmentFees.
        /// </summary>
        decimal _cost;
        /// <summary>
        /// The constructor always overwrites this with the quote's proposal number before it is
        /// read.
        /// </summary>
        string _referenceNo = "/MOB/";
        string _policyType = string.Empty;
        string _policyNo = string.Empty;
        string _email = string.Empty;

        public LifePaymentRenewalPage(TqLifeResult tqResult, string policyType)
        {
            InitializeComponent();

            // The amount due is the sum of both premium fields, e.g. 15000 + 2500 gives 17500.
            _cost = tqResult.PREMIUM_PAYABLE + tqResult.PAYABLE_PREMIUM;
            _referenceNo = tqResult.POL_PROPOSAL_NO;
            _policyType = policyType;
            _email = tqResult.PRP_EMAIL;
            _policyNo = tqResult.POL_POLICY_NO;

            // Any policy type containing "Life" shows the first pair of account labels; every
            // other type shows the second pair.
            if (policyType.Contains("Life"))
            {
                lblGT.Text = "Gtbank - 0163436057";
                lblUnion.Text = "Union Bank - 0000728396";
            }
            else
            {
                lblGT.Text = "Gtbank - 0165175400";
                lblUnion.Text = "Union Bank - 0000721555";
            }

            // Every optional section starts hidden and submit starts disabled, so nothing can be
            // sent until the terms box is checked.
            stkTerms.IsVisible = false;
            stkCardInfo.IsVisible = false;
            stkBank.IsVisible = false;
            txtReferenceNo.IsVisible = false;
            pickerBank.IsVisible = false;
            btnSubmit.IsEnabled = false;

            ReadEula();

            pickerPaymentMode.ItemsSource = new ServiceManager().GetPaymentModes();
            pickerBank.ItemsSource = ServiceManager.GetBanks();

            // Submit stays enabled only while the agreement box is checked; unchecking it disables
            // submit again.
            chkAgree.CheckedChanged += (sender, args) =>
            {
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            // With a comma group separator, 17500 is shown as "#17,500"; the format has no
            // decimals, so any fraction is rounded away in the label only.
            lblInstallmentFees.Text = "#" + _cost.ToString("#,##0");

            pickerPaymentMode.SelectedIndexChanged += (sender, args) =>
            {
                // Index 0 is treated as card payment here and in ValidateControls, while OnSubmit
                // chooses the card branch by the item text "Card".
                if (pickerPaymentMode.SelectedIndex == 0)
                {
                    //Enable card detail
                    stkCardInfo.IsVisible = true;
                    txtReferenceNo.IsVisible = false;
                    pickerBank.IsVisible = false;
                    stkBank.IsVisible = false;
                }
                else
                {
                    stkCardInfo.IsVisible = false;
                    txtReferenceNo.IsVisible = true;
                    pickerBank.IsVisible = true;
                    stkBank.IsVisible = true;
                }
            };
        }

        /// <summary>
        /// Each tap toggles the terms panel between shown and hidden.
        /// </summary>
        void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (stkTerms.IsVisible)
            {
                stkTerms.IsVisible = false;
            }
            else
            {
                stkTerms.IsVisible = true;
            }
        }

        /// <summary>
        /// Fills stkTerms with one label per line of the embedded resource, styling the first line
        /// as a large, bold, centred heading.
        /// </summary>
        void ReadEula()
        {
            var assembly = GetType().GetTypeInfo().Assembly;
            string resource = "Fensarel.eula.txt";

            using (Stream stream = assembly.GetManifestResourceStream(resource))
            using (StreamReader reader = new StreamReader(stream))
            {
                bool primaryHeadingSet = false;
                string line;

                while ((line = reader.ReadLine()) != null)
                {
                    var label = new Label { Text = line, TextColor = Color.FromHex("#0c5460") };
                    // Only the first line read becomes the heading; an empty resource adds no
                    // labels.
                    if (primaryHeadingSet == false)
                    {
                        label.HorizontalOptions = LayoutOptions.Center;
                        label.FontSize = Device.GetNamedSize(NamedSize.Large, label);
                        label.FontAttributes = FontAttributes.Bold;
                        stkTerms.Children.Add(label);
                        primaryHeadingSet = true;
                    }
                    else
                    {
                        stkTerms.Children.Add(label);
                    }
                }
            }
        }


        async void OnSubmit(object sender, EventArgs e)
        {
            // ValidateControls shows its own alert on failure, so this method simply stops.
            if (!ValidateControls())
            {
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }


            // InstallmentNo and NoOfInstallments are fixed at 1, and the status starts as
            // "Pending" for the server to process.
            var transactionDetails = new TransactionViewModel
            {

                PolicyNumber = _policyNo,

                PaymentMode = pickerPaymentMode.Items[pickerPaymentMode.SelectedIndex],
                PaymentReference = txtReferenceNo.Text,
                PolicyType = _policyType,
                InstallmentNo = 1,
                AmountPaid = decimal.Parse(txtAmount.Text),
                PaymentStatus = "Pending"
            };

            // The bank is sent as null when none is chosen, which ValidateControls allows only for
            // the card mode.
            transactionDetails.Bank = pickerBank.SelectedIndex < 0 ? null : pickerBank.Items[pickerBank.SelectedIndex];
            transactionDetails.Email = _email;
            transactionDetails.AmountDue = _cost;
            transactionDetails.NoOfInstallments = 1;
            transactionDetails.ReferenceNumber = _referenceNo;
            var client = new HttpClient();

            overlay.IsVisible = true;

            try
            {
                // The agent code is added only when a value under "agentCode" was stored in the
                // application properties.
                if (Application.Current.Properties.ContainsKey("agentCode"))
                {
                    transactionDetails.AgentCode = Application.Current.Properties["agentCode"].ToString();

                }
                var cardPaymentDetails = new CardPaymentDetails(ServiceManager._publicKeyLifePolicy);
                //CARD PAYMENT
                if (transactionDetails.PaymentMode == "Card")
                {
                    // Input such as "06/19" splits into month "06" at index 0 and year "19" at
                    // index 1.
                    var expiry = txtExpiration.Text.Split('/');
                    cardPaymentDetails.cardno = txtCardNumber.Text.Trim();
                    cardPaymentDetails.cvv = txtCVV2.Text;
                    // The charged amount is the entered amount divided by ServiceManager._divisor,
                    // while AmountPaid above holds the undivided value.
                    cardPaymentDetails.amount = (new ServiceManager().ConvertToDecimal(txtAmount.Text) / ServiceManager._divisor).ToString();
                    cardPaymentDetails.expiryyear = expiry[1];
                    cardPaymentDetails.expirymonth = expiry[0];
                    cardPaymentDetails.pin = txtPIN.Text;
                    cardPaymentDetails.email = _email;

                    // The transaction takes its payment reference and device fingerprint from the
                    // card details object, replacing the empty reference field that is hidden in
                    // card mode.
                    transactionDetails.PaymentReference = cardPaymentDetails.txRef;
                    transactionDetails.DeviceFingerPrint = cardPaymentDetails.device_fingerprint;

                    // The card details are serialized to JSON and encrypted with a key derived
                    // from the life policy secret key; only the public key and the encrypted text
                    // are sent.
                    var key = ServiceManager._secretKeyLifePolicy;
                    var encryptionKey = new RavePaymentDataEncryption().GetEncryptionKey(key);
                    var payload = JsonConvert.SerializeObject(cardPaymentDetails);
                    var encryptedData = new RavePaymentDataEncryption().EncryptData(encryptionKey, payload);

                    var cardDetails = new CardPaymentViewModel
                    {
                        PBFPubKey = cardPaymentDetails.PBFPubKey,
                        client = encryptedData,
                        alg = "3DES-24"
                    };

                    var json = JsonConvert.SerializeObject(cardDetails);

                    var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                    var response = await client.PostAsync(ServiceManager._paymentUrl, content);

                    // Only a 400 response has its message read and shown; any other failure status
                    // just hides the overlay and returns without an alert.
                    if (!response.IsSuccessStatusCode)
                    {
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            var responseData = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                            await DisplayAlert("Error", responseData.message, "Ok");
                        }
                        overlay.IsVisible = false;
                        return;
                    }

                    var result = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                    var message = "Your transaction was successful, you will be contacted by our Telesales Team.";

                    // The transaction, the gateway response and the success message go to
                    // GeneralOtpPage, which continues the card payment under the
                    // "InstallmentPayment" tag.
                    await Navigation.PushAsync(new GeneralOtpPage(ServiceManager._publicKeyLifePolicy, ServiceManager._secretKeyLifePolicy, transactionDetails, result, message, "InstallmentPayment"));
                    overlay.IsVisible = false;

                    return;

                }
                // For non-card modes the transaction, carrying the user's bank and reference, is
                // posted directly to the InstallmentPayment endpoint.
                var transactionJson = JsonConvert.SerializeObject(transactionDetails);

                var transactionContent = new ByteArrayContent(Encoding.UTF8.GetBytes(transactionJson));
                transactionContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var paymentResponse = await client.PostAsync(ServiceManager._url + "InstallmentPayment", transactionContent);
                if (!paymentResponse.IsSuccessStatusCode)
                {
                    // The reference shown here is the one the user typed, so they can quote it to
                    // customer care.
                    await DisplayAlert("Error", "Payment completed but unable to update transaction status. Please contact customer care with your payment reference " + transactionDetails.PaymentReference, "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                await DisplayAlert("Success", "Transaction completed. You will be contacted by our Customer Care team", "Ok");
                // On success the page stack returns to the root page.
                await Navigation.PopToRootAsync();

            }
            catch (Exception ex)
            {
                // Any exception from parsing, the network or serialization shows its message and
                // hides the overlay.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure, showing an alert
        /// without waiting for it and returning false.
        /// </summary>
        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(txtAmount.Text))
            {
                DisplayAlert("Validation Error", "Enter Amount", "Ok");
                return false;
            }

            try
            {
                // Values below 1 are rejected, e.g. "0.5" fails, while text that cannot be parsed
                // throws and is reported as an invalid amount.
                if (decimal.Parse(txtAmount.Text) < 1)
                {
                    DisplayAlert("Validation Error", "Enter a positive value", "Ok");
                    return false;
                }
            }
            catch (Exception)
            {
                DisplayAlert("Validation Error", "Enter a valid Amount", "Ok");
                return false;
            }


            if (pickerPaymentMode.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Mode of Payment", "Ok");
                return false;
            }

            // Every non-card mode needs both a bank and a reference code.
            if (pickerPaymentMode.SelectedIndex != 0)
            {
                if (pickerBank.SelectedIndex < 0)
                {
                    DisplayAlert("Validation Error", "Select the Bank you paid to", "Ok");
                    return false;
                }
                if (string.IsNullOrEmpty(txtReferenceNo.Text))
                {
                    DisplayAlert("Validation Error", "Provice reference code or invoice number", "Ok");
                    return false;
                }
            }

            if (pickerPaymentMode.SelectedIndex == 0)
            {
                if (string.IsNullOrEmpty(txtCardNumber.Text))
                {
                    DisplayAlert("Validation Error", "Enter Card Number", "Ok");
                    return false;
                }
                if (string.IsNullOrEmpty(txtExpiration.Text))
                {
                    DisplayAlert("Validation Error", "Enter Card Expiration Date", "Ok");
                    return false;
                }
                // Only the presence of "/" is checked, which is what OnSubmit's split relies on to
                // produce a month and a year.
                if (!txtExpiration.Text.Contains("/"))
                {
                    DisplayAlert("Validation Error", "Enter Expiration Date in the format 06/19", "Ok");
                    return false;
                }
                if (string.IsNullOrEmpty(txtCVV2.Text))
                {
                    DisplayAlert("Validation Error", "Enter CVC/CVV2", "Ok");
                    return false;
                }
                if (string.IsNullOrEmpty(txtPIN.Text))
                {
                    DisplayAlert("Validation Error", "Enter Card PIN", "Ok");
                    return false;
                }
            }
            // Reached only when every check for the chosen mode has passed.
            return true;
        }
    }
}
