/*
 * Shows a premium payment page where the user pays an amount either by card or by recording a bank
 * payment, after accepting terms read from an embedded text resource. The constructor stores the
 * caller's email, amount, reference and policy type in fields, and wires picker and checkbox
 * handlers that switch which input sections are visible. OnSubmit runs ValidateControls, checks
 * connectivity and builds a TransactionViewModel. Card payments are encrypted and posted to the
 * payment URL, then handed to GeneralOtpPage; other modes post the transaction straight to the
 * GeneralPayment endpoint. Whether the policy type contains "Life" picks both the displayed
 * account labels and the key pair used for card payments.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using Fensarel.Models;
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Fensarel.ViewModels;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeneralPaymentPage
    {
        /// <summary>
        /// Amount for this payment, shown formatted in lblInstallmentFees and sent as both
        /// AmountPaid and AmountDue.
        /// </summary>
        private decimal _amount;

        /// <summary>
        /// Suffix that the constructor appends to the caller's reference, so "ABC123" becomes
        /// "ABC123/MOB/".
        /// </summary>
        private string _referenceNo = "/MOB/";
        private string _policyType = string.Empty;
        private string _email = string.Empty;

        /// <summary>
        /// policyType must not be null, because the constructor and OnSubmit both call Contains on
        /// it.
        /// </summary>
        public GeneralPaymentPage(string email, decimal amount, string referenceNo, string policyType)
        {
            InitializeComponent();
            Title = "PREMIUM DETAILS";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            _amount = amount;
            _referenceNo = referenceNo + _referenceNo;
            _policyType = policyType;
            _email = email;
            // Contains is case-sensitive, so "Life Plan" selects the first pair of labels but
            // "life plan" falls to the else branch.
            if (policyType.Contains("Life"))
            {
                lblGT.Text = "Gtbank - 0100000001";
                lblUnion.Text = "Union Bank - 0200000001";
            }
            else
            {
                lblGT.Text = "Gtbank - 0100000002";
                lblUnion.Text = "Union Bank - 0200000002";
            }



            // Every optional section starts hidden and submit starts disabled, until a payment
            // mode is picked and the terms box is checked.
            stkTerms.IsVisible = false;
            stkCardInfo.IsVisible = false;
            stkBank.IsVisible = false;
            txtReferenceNo.IsVisible = false;
            pickerBank.IsVisible = false;
            lblBank.IsVisible = false;
            btnSubmit.IsEnabled = false;
            // ReadEula adds labels to stkTerms, so it has to run after InitializeComponent has
            // created that layout.
            ReadEula();
            pickerPaymentMode.ItemsSource = new Services.ServiceManager().GetPaymentModes();
            pickerBank.ItemsSource = ServiceManager.GetBanks();
            // The enabled state of the submit button follows the checkbox; ValidateControls checks
            // chkAgree again before anything is sent.
            chkAgree.CheckedChanged += (sender, args) =>
            {
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            // The custom format rounds to whole units and groups thousands, so an amount of
            // 1234567 displays as "#1,234,567".
            lblInstallmentFees.Text = string.Format("#{0:#,##0}", _amount);

            pickerPaymentMode.SelectedIndexChanged += (sender, args) =>
            {
                // Index 0 is treated as card payment and shows the card fields; any other index
                // shows the bank picker and the reference entry instead.
                if (pickerPaymentMode.SelectedIndex == 0)
                {
                    stkCardInfo.IsVisible = true;
                    txtReferenceNo.IsVisible = false;
                    pickerBank.IsVisible = false;
                    lblBank.IsVisible = false;
                    stkBank.IsVisible = false;
                }
                else
                {
                    stkCardInfo.IsVisible = false;
                    txtReferenceNo.IsVisible = true;
                    pickerBank.IsVisible = true;
                    lblBank.IsVisible = true;
                    stkBank.IsVisible = true;
                }
            };
        }

        /// <summary>
        /// Toggles the terms section each time the terms link is tapped.
        /// </summary>
        private void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (stkTerms.IsVisible)
            {
                stkTerms.IsVisible = false;
                return;
            };
            stkTerms.IsVisible = true;
        }


        /// <summary>
        /// Turns each line of the embedded resource into its own label in stkTerms, and styles only
        /// the first line as a centred bold heading. An empty resource adds no labels.
        /// </summary>
        private void ReadEula()
        {
            var assembly = typeof(GeneralPaymentPage).GetTypeInfo().Assembly;
            string resourceID = "Fensarel.eula.txt";
            using (var stream = assembly.GetManifestResourceStream(resourceID))
            {
                using (var reader = new StreamReader(stream))
                {
                    bool primaryHeadingSet = false;
                    string line;

                    while ((line = reader.ReadLine()) != null)
                    {
                        Label label = new Label { Text = line, TextColor = Color.FromHex("#0c5460") };

                        if (!primaryHeadingSet)
                        {
                            label.HorizontalOptions = LayoutOptions.Center;
                            label.FontSize = Device.GetNamedSize(NamedSize.Medium, label);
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
        }

        /// <summary>
        /// Stops at the first failed validation or when there is no connection; otherwise it shows
        /// the overlay and sends either the card charge or the transaction record.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
            {
                return;
            }
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }
            // Bank stays null when no bank is picked, which is allowed for card payment; the card
            // branch replaces PaymentReference below.
            var transactionDetails = new TransactionViewModel
            {
                PaymentMode = pickerPaymentMode.Items[pickerPaymentMode.SelectedIndex],
                PaymentReference = txtReferenceNo.Text,
                PolicyType = _policyType,
                NoOfInstallments = 1,
                InstallmentNo = 1,
                AmountPaid = _amount,
                PaymentStatus = "Pending",
                Bank = pickerBank.SelectedIndex < 0 ? null : pickerBank.Items[pickerBank.SelectedIndex],
                Email = _email,
                AmountDue = _amount,
                ReferenceNumber = _referenceNo
            };

            var client = new HttpClient();
            overlay.IsVisible = true;
            try
            {
                // The agent code is attached only when the app properties hold a non-null value
                // under that key.
                if (Application.Current.Properties.ContainsKey("agentCode") && Application.Current.Properties["agentCode"] != null)
                {
                    transactionDetails.AgentCode = Application.Current.Properties["agentCode"].ToString();
                }
                // The public key chosen here is later sent in clear beside the encrypted card
                // data.
                var rec = new CardPaymentDetails(_policyType.Contains("Life") ? ServiceManager._publicKeyLifePolicy : ServiceManager._publicKeyNonLifePolicy);
                if (transactionDetails.PaymentMode == "Card")
                {
                    // An expiry of "06/19" splits into month "06" and year "19".
                    string[] date = txtExpiration.Text.Split('/');
                    rec.cardno = txtCardNumber.Text.Trim();
                    rec.cvv = txtCVV2.Text;
                    // The amount is parsed back from the displayed label text and divided by
                    // ServiceManager._divisor before it is sent as a string.
                    rec.amount = (new ServiceManager().ConvertToDecimal(lblInstallmentFees.Text) / ServiceManager._divisor).ToString();
                    rec.expiryyear = date[1];
                    rec.expirymonth = date[0];
                    rec.pin = txtPIN.Text;
                    rec.email = _email;
                    // The transaction record takes rec.txRef and the device fingerprint from rec,
                    // so the OTP page and the record share the reference used in the charge.
                    transactionDetails.PaymentReference = rec.txRef;
                    transactionDetails.DeviceFingerPrint = rec.device_fingerprint;

                    string secKey = _policyType.Contains("Life") ? ServiceManager._secretKeyLifePolicy : ServiceManager._secretKeyNonLifePolicy;
                    // Card details are serialized to JSON, then encrypted with a key derived from
                    // the secret key that matches the chosen public key.
                    string key = new RavePaymentDataEncryption().GetEncryptionKey(secKey);
                    string reqObj = JsonConvert.SerializeObject(rec);
                    string encryptedData = new RavePaymentDataEncryption().EncryptData(key, reqObj);

                    var cardObj = new CardPaymentViewModel
                    {
                        PBFPubKey = rec.PBFPubKey,
                        client = encryptedData,
                        alg = "3DES-24"
                    };

                    string cardJson = JsonConvert.SerializeObject(cardObj);
                    var content = new ByteArrayContent(Encoding.UTF8.GetBytes(cardJson));
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                    var result = await client.PostAsync(ServiceManager._paymentUrl, content);
                    // A 400 response shows the server's message; other failure codes only hide the
                    // overlay and stop.
                    if (!result.IsSuccessStatusCode)
                    {
                        if (result.StatusCode == System.Net.HttpStatusCode.BadRequest)
                        {
                            var error = JsonConvert.DeserializeObject<ResponseData>(result.Content.ReadAsStringAsync().Result);
                            await DisplayAlert("Error", error.message, "Ok");
                        }
                        overlay.IsVisible = false;
                        return;
                    }
                    var chargeResponse = JsonConvert.DeserializeObject<ResponseData>(result.Content.ReadAsStringAsync().Result);
                    var msg = "Your transaction was successful, you will be contacted by our Telesales Team.";
                    var publicKey = _policyType.Contains("Life") ? ServiceManager._publicKeyLifePolicy : ServiceManager._publicKeyNonLifePolicy;
                    // The card path ends here and passes keys, transaction and charge response to
                    // the OTP page; this page itself does not post to GeneralPayment for card
                    // payments.
                    await Navigation.PushAsync(new GeneralOtpPage(publicKey, secKey, transactionDetails, chargeResponse, msg, "GeneralPayment"));
                    overlay.IsVisible = false;
                    return;
                }
                // Non-card modes record the bank payment the user says they made, using the
                // reference they typed.
                string packageJson = JsonConvert.SerializeObject(transactionDetails);
                var content2 = new ByteArrayContent(Encoding.UTF8.GetBytes(packageJson));
                content2.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await client.PostAsync($"{ServiceManager._url}GeneralPayment", content2);
                if (!response.IsSuccessStatusCode)
                {
                    // The alert quotes the payment reference so the user can quote it when
                    // reporting the failed status update.
                    await DisplayAlert("Error", "Payment completed but unable to update transaction status. Please contact customer care with your payment reference " + transactionDetails.PaymentReference, "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                await DisplayAlert("Success", "Transaction completed. You will be contacted by our Customer Care team", "Ok");
                // On success the overlay is left as it is, because the navigation stack is popped
                // back to its root.
                await Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                // Any exception, from encryption, JSON or the HTTP call, is shown as its message
                // and the overlay is hidden.
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and shows an alert only for the first problem it
        /// finds. Card fields are required only for index 0, bank fields only for other indexes,
        /// and agreement to the terms always.
        /// </summary>
        private bool ValidateControls()
        {
            if (pickerPaymentMode.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Mode of Payment", "Ok");
                return false;
            }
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
                // Only checks that a slash is present, which OnSubmit relies on when it splits the
                // expiry into month and year.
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
            // The checkbox is checked here as well as through the button state, so submit cannot
            // proceed without agreement.
            if (!chkAgree.IsChecked)
            {
                DisplayAlert("Validation Error", "You must agree to terms and conditions to continue", "Ok");
                return false;
            }
            return true;
        }
    }
}
