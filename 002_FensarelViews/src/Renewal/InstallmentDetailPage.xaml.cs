/*
 * Drives the premium-installment payment screen for an existing policy: it shows the amount due, a
 * terms panel built from an embedded text resource, and either card fields or bank-transfer
 * fields, depending on the chosen payment mode. OnSubmit runs ValidateControls, checks
 * connectivity, and builds one TransactionViewModel from the stored TqData and the form. A card
 * payment is encrypted and posted to the payment endpoint, then handed to GeneralOtpPage. Any
 * other mode posts the transaction straight to the installment endpoint and returns to the root
 * page.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Fensarel.Models;
using Fensarel.Models.ClientL;
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Renewal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstallmentDetailPage : ContentPage
    {
        /// <summary>
        /// State captured once from the TqData passed to the constructor and reused by OnSubmit;
        /// _duePremium is both the displayed fee and the amount recorded as paid and due.
        /// </summary>
        decimal _duePremium;
        /// <summary>
        /// The "/MOB/" default never survives construction, because the constructor always
        /// overwrites it with ReferenceId or "NA".
        /// </summary>
        string _referenceNo = "/MOB/";
        string _policyType = string.Empty;
        string _email = string.Empty;
        TqData _tqData;
        public InstallmentDetailPage(TqData tqData, string referenceNo, string policyType)
        {
            InitializeComponent();
            Title = "PREMIUM DETAILS";
            _tqData = tqData;
            // decimal.Parse gives the displayed amount, while OnSubmit parses the same DuePremium
            // string again with int.Parse to count installments.
            _duePremium = decimal.Parse(tqData.DuePremium);
            _referenceNo = _tqData.ReferenceId ?? "NA";
            _policyType = policyType;
            _email = tqData.email;
            // Policy types containing "Life" get one pair of transfer account labels and all
            // others get the second pair, so the customer sees the accounts matching the policy
            // type.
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

            // Every payment-specific section starts hidden until a payment mode is picked, and
            // submit stays disabled until the agreement checkbox is ticked (see the CheckedChanged
            // handler below).
            stkTerms.IsVisible = false;
            stkCardInfo.IsVisible = false;
            stkBank.IsVisible = false;
            txtReferenceNo.IsVisible = false;
            pickerBank.IsVisible = false;
            btnSubmit.IsEnabled = false;
            ReadEula();
            pickerPaymentMode.ItemsSource = new ServiceManager().GetPaymentModes();
            pickerBank.ItemsSource = ServiceManager.GetBanks();
            chkAgree.CheckedChanged += (sender, args) => { btnSubmit.IsEnabled = chkAgree.IsChecked; };
            // The custom format drops decimals and groups thousands, e.g. 25000.40 shows as
            // "#25,000".
            lblInstallmentFees.Text = "#" + _duePremium.ToString("#,##0");
            pickerPaymentMode.SelectedIndexChanged += (sender, args) =>
            {
                // Index 0 is treated as the card option here and in ValidateControls; every other
                // index shows the bank picker and reference entry instead.
                if (pickerPaymentMode.SelectedIndex == 0)
                {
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
        /// Toggles the terms panel that ReadEula filled at construction.
        /// </summary>
        void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (stkTerms.IsVisible)
                stkTerms.IsVisible = false;
            else
            {
                stkTerms.IsVisible = true;
            }
        }

        /// <summary>
        /// Reads the embedded terms text line by line and adds one Label per line to stkTerms. Only
        /// the first line is styled as a centred bold heading; primaryHeadingSet keeps later lines
        /// plain.
        /// </summary>
        private void ReadEula()
        {
            var assembly = GetType().GetTypeInfo().Assembly;
            var resourceName = "Fensarel.eula.txt";

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                bool primaryHeadingSet = false;
                string value;
                while ((value = reader.ReadLine()) != null)
                {
                    Label lblTerms = new Label()
                    {
                        Text = value,
                        TextColor = Color.FromHex("#0c5460")
                    };
                    if (primaryHeadingSet == false)
                    {
                        lblTerms.HorizontalOptions = LayoutOptions.Center;
                        lblTerms.FontSize = Device.GetNamedSize(NamedSize.Small, lblTerms);
                        lblTerms.FontAttributes = FontAttributes.Bold;
                        stkTerms.Children.Add(lblTerms);
                        primaryHeadingSet = true;
                    }
                    else
                    {
                        stkTerms.Children.Add(lblTerms);
                    }
                }
            }
        }

        /// <summary>
        /// Validation and the connectivity check happen before the overlay is shown, so an early
        /// return leaves the page untouched.
        /// </summary>
        async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
                return;
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ",
                    "Ok");
                return;
            }

            // Integer division counts installments already paid and the total number of
            // installments. For example, totalPayment 20000, DuePremium 10000 and fullPremium
            // 40000 give paidNo 2, InstallmentNo 3 and NoOfInstallments 4; any remainder is
            // dropped.
            var paidNo = int.Parse(_tqData.totalPayment) / int.Parse(_tqData.DuePremium);
            var noOfInstallment = int.Parse(_tqData.fullPremium) / int.Parse(_tqData.DuePremium);
            var transactionDetails = new TransactionViewModel
            {
                PaymentMode = pickerPaymentMode.Items[pickerPaymentMode.SelectedIndex],
                PaymentReference = txtReferenceNo.Text,
                PolicyType = _policyType,
                InstallmentNo = paidNo + 1,
                AmountPaid = _duePremium,
                PaymentStatus = "Pending",
                Bank = pickerBank.SelectedIndex < 0 ? null : pickerBank.Items[pickerBank.SelectedIndex],
                PolicyNumber = _tqData.PolicyNo,
                Email = _email,
                AmountDue = _duePremium,
                NoOfInstallments = (byte)noOfInstallment,
                ReferenceNumber = _referenceNo
            };

            var httpClient = new HttpClient();
            // The overlay blocks the form during the network calls; every failure branch hides it
            // again before returning.
            overlay.IsVisible = true;
            try
            {
                // The agent code is optional: it is copied only when stored in application
                // properties, and any error while reading it is ignored so the payment still
                // proceeds.
                if (Application.Current.Properties.ContainsKey("agentCode"))
                {
                    try
                    {
                        transactionDetails.AgentCode = Application.Current.Properties["agentCode"].ToString();
                    }
                    catch
                    {
                    }
                }

                var paymentDetails = new CardPaymentDetails(ServiceManager._publicKeyNonLifePolicy);
                // This branch compares the picked item's text with "Card", while the form layout
                // relies on index 0.
                if (transactionDetails.PaymentMode == "Card")
                {
                    // The expiry entry has already been checked to contain "/", so "06/19" splits
                    // into month "06" and year "19".
                    var expDate = txtExpiration.Text.Split('/');
                    paymentDetails.cardno = txtCardNumber.Text.Trim();
                    paymentDetails.cvv = txtCVV2.Text;
                    // The amount is read back from the fee label rather than from _duePremium, so
                    // it carries the whole-number rounding applied when the label was filled.
                    paymentDetails.amount = (new ServiceManager().ConvertToDecimal(lblInstallmentFees.Text) /
                                             ServiceManager._divisor).ToString();
                    paymentDetails.expiryyear = expDate[1];
                    paymentDetails.expirymonth = expDate[0];
                    paymentDetails.pin = txtPIN.Text;
                    paymentDetails.email = _email;

                    // The transaction takes its payment reference and device fingerprint from the
                    // card-details object, so the later OTP step and the stored transaction share
                    // the same reference.
                    transactionDetails.PaymentReference = paymentDetails.txRef;
                    transactionDetails.DeviceFingerPrint = paymentDetails.device_fingerprint;
                    var secretKey = ServiceManager._secretKeyNonLifePolicy;
                    // The card details are serialized to JSON and encrypted with a key derived
                    // from the secret key. Only the encrypted string, the public key and the
                    // algorithm tag are sent.
                    var key = new RavePaymentDataEncryption().GetEncryptionKey(secretKey);

                    string jsonString = JsonConvert.SerializeObject(paymentDetails);
                    var encryptedString = new RavePaymentDataEncryption().EncryptData(key, jsonString);

                    var requestData = JsonConvert.SerializeObject(new CardPaymentViewModel
                    {
                        PBFPubKey = paymentDetails.PBFPubKey,
                        client = encryptedString,
                        alg = "3DES-24"
                    });
                    var data = Encoding.UTF8.GetBytes(requestData);
                    var cardPayload = new ByteArrayContent(data);
                    cardPayload.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                    var response = await httpClient.PostAsync(ServiceManager._paymentUrl, cardPayload);
                    // Only a 400 response shows the gateway's message; any other failure status
                    // just hides the overlay and returns without an alert.
                    if (!response.IsSuccessStatusCode)
                    {
                        if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            var responseContent = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                            await DisplayAlert("Error", responseContent.message, "Ok");
                        }
                        overlay.IsVisible = false;
                        return;
                    }
                    var responseData = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                    var message = "Your transaction was successful, you will be contacted by our Telesales Team.";
                    // A successful charge response is not final: GeneralOtpPage receives the keys,
                    // the transaction and the gateway response to complete the payment under the
                    // "InstallmentPayment" context.
                    await Navigation.PushAsync(new GeneralOtpPage(ServiceManager._publicKeyNonLifePolicy,
                        ServiceManager._secretKeyNonLifePolicy, transactionDetails, responseData, message, "InstallmentPayment"));
                    overlay.IsVisible = false;
                }
                else
                {
                    // For non-card modes the customer has already paid by transfer, so the
                    // transaction with its "Pending" status, bank and reference is posted directly
                    // to the installment endpoint.
                    var model = JsonConvert.SerializeObject(transactionDetails);
                    var transactionPayLoad = new ByteArrayContent(Encoding.UTF8.GetBytes(model));
                    transactionPayLoad.Headers.ContentType =
                        new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                    var makePayment =
                        await httpClient.PostAsync(ServiceManager._url + "InstallmentPayment", transactionPayLoad);
                    if (!makePayment.IsSuccessStatusCode)
                    {
                        // A failed post is reported with the customer's own reference number so
                        // the payment can be traced manually.
                        await DisplayAlert("Error",
                            "Payment completed but unable to update transaction status. Please contact customer care with your payment reference " +
                            transactionDetails.PaymentReference, "Ok");
                        overlay.IsVisible = false;
                        return;
                    }
                    await DisplayAlert("Success",
                        "Transaction completed. You will be contacted by our Customer Care team", "Ok");
                    // On success the page is popped to the root rather than just closed, leaving
                    // the whole renewal flow.
                    await Navigation.PopToRootAsync();
                }
            }
            catch (Exception exception)
            {

                // Any exception from parsing, encryption or the HTTP calls ends up here and is
                // shown as its message text.
                await DisplayAlert("Error", exception.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }

        }

        /// <summary>
        /// Checks fields in order and stops at the first problem. DisplayAlert is not awaited, so
        /// false is returned while the alert is still showing.
        /// </summary>
        bool ValidateControls()
        {
            if (pickerPaymentMode.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Mode of Payment", "Ok");
                return false;
            }

            // Non-card modes need a selected bank and a reference; card fields are ignored for
            // them.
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
                // Only the presence of "/" is checked, and OnSubmit's split depends on it.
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





            return true;
        }
    }
}
