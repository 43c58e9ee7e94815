/*
 * Shows the premium and payment form for renewing a vehicle policy and submits the payment. The
 * constructor fills the pickers from ServiceManager, loads the terms text into stkTerms and wires
 * handlers that keep the amount labels and the card or bank sections in step with the user's
 * choices. OnSubmit runs ValidateControls and then builds a TransactionViewModel from the page
 * state. For the card mode it encrypts the card details, posts them to the payment URL and moves
 * on to OtpPage; for other modes it posts the transaction to the service's Payment endpoint and
 * returns to the root page. The two amount labels set by the installment handler are read back on
 * submit as the amounts paid and due, so they carry state between steps.
 */
using Fensarel.Models;
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Fensarel.ViewModels;
using Fensarel.Views.Product.Motor;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Renewal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiclePaymentRenewalPage : ContentPage
    {
        /// <summary>
        /// Policy number given to the constructor; OnSubmit copies it into the transaction's
        /// PolicyNumber.
        /// </summary>
        public string _policyNo = string.Empty;
        public Installments Installments { get; set; }
        public Vehicle Vehicle { get; set; }

        public VehiclePaymentRenewalPage(Installments installment, Vehicle vehicle, string policyNo)
        {
            InitializeComponent();
            Title = "PREMIUM DETAILS";
            Installments = installment;
            _policyNo = policyNo;

            Vehicle = vehicle;

            lblGT.Text = "Gtbank - 0123456789";
            lblUnion.Text = "Union Bank - 0987654321";

            // These sections stay hidden until a payment mode is picked or the terms link is
            // tapped.
            stkTerms.IsVisible = false;
            stkCardInfo.IsVisible = false;
            stkBank.IsVisible = false;
            pickerBank.IsVisible = false;
            txtReferenceNo.IsVisible = false;

            // Must run after InitializeComponent, because it adds labels to stkTerms.
            ReadEula();

            pickerPaymentMode.ItemsSource = new ServiceManager().GetPaymentModes();
            pickerBank.ItemsSource = ServiceManager.GetBanks();

            chkAgree.CheckedChanged += (sender, args) =>
            {
                // Submit is enabled only while the agreement box is ticked; ValidateControls
                // checks the box again on submit.
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            pickerInstallment.ItemsSource = ServiceManager.GetInstallments();
            pickerInstallment.SelectedItem = "One Installment";
            // The installment handler is attached only after the default selection is made, so
            // these lines fill both labels for index 0 directly, and both show the same text.
            lblInstallmentFees.Text = "#" + new ServiceManager().GetInstallment(Installments, 0, vehicle.Product);
            lblInstallmentPremium.Text = "#" + new ServiceManager().GetInstallment(Installments, 0, vehicle.Product);

            pickerInstallment.SelectedIndexChanged += (sender, args) =>
            {
                // SelectedIndex is -1 when the selection is cleared, so there is nothing to show.
                if (pickerInstallment.SelectedIndex == -1)
                    return;

                var selectedInstallment = new ServiceManager().GetInstallment(Installments, pickerInstallment.SelectedIndex, vehicle.Product);
                // Text such as "5000 (15000)" splits at '(' into "5000 " and "15000)", which gives
                // fees #5000 and premium #15000 once trimmed and stripped of ')'.
                if (selectedInstallment.Contains("("))
                {
                    var splitText = selectedInstallment.Split('(');
                    lblInstallmentFees.Text = "#" + splitText[0].Trim().Replace(")", "");
                    lblInstallmentPremium.Text = "#" + splitText[1].Trim().Replace(")", "");
                    return;
                }

                // Without a bracket, both labels show the same amount.
                lblInstallmentFees.Text = "#" + selectedInstallment.Trim();
                lblInstallmentPremium.Text = "#" + selectedInstallment.Trim().Replace(")", "");
            };

            pickerPaymentMode.SelectedIndexChanged += (sender, args) =>
            {
                // Index 0 is treated as the card mode, as in ValidateControls; OnSubmit instead
                // tests the item text "Card", so both tests agree only while the first payment
                // mode is "Card".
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
                    // lblBank stays hidden in both branches; only the bank stack and picker are
                    // toggled.
                    lblBank.IsVisible = false;
                    stkBank.IsVisible = true;
                }
            };
        }

        /// <summary>
        /// Shows or hides the terms text on each tap.
        /// </summary>
        void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (stkTerms.IsVisible)
            {
                stkTerms.IsVisible = false;
                return;
            }
            stkTerms.IsVisible = true;
        }

        /// <summary>
        /// Reads the embedded terms resource line by line and adds one Label per line to stkTerms,
        /// so the text appears in file order.
        /// </summary>
        void ReadEula()
        {
            var assembly = GetType().GetTypeInfo().Assembly;
            var eula = "Fensarel.eula.txt";

            using (Stream stream = assembly.GetManifestResourceStream(eula))
            using (var reader = new StreamReader(stream))
            {
                var primaryHeadingSet = false;

                // ReadLine returns null at the end of the stream, which ends the loop.
                while (reader.ReadLine() is string line)
                {
                    var label = new Label() { Text = line, TextColor = Color.FromHex("#0c5460") };

                    // Only the first line is styled as a centred bold heading.
                    if (!primaryHeadingSet)
                    {
                        label.HorizontalOptions = LayoutOptions.Center;
                        label.FontSize = Device.GetNamedSize(NamedSize.Small, label);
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

        /// <summary>
        /// Chains validation, a connectivity check and one of two HTTP posts; every early exit
        /// shows an alert first.
        /// </summary>
        async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
                return;

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            // "3rd Party" products always use one installment and the TPL prefix; other products
            // take picker index + 1, so index 2 gives 3 installments.
            byte noInstallment = 1;
            var codeRef = "TPL/MOB/";
            if (Vehicle.Product != "3rd Party")
            {
                noInstallment = (byte)(pickerInstallment.SelectedIndex + 1);
                codeRef = "MTR/MOB/";
            }

            // AmountPaid comes from the fees label and AmountDue from the premium label, both
            // parsed by ConvertToDecimal from their "#" text. Bank is null when no bank is picked.
            var transactionDetails = new TransactionViewModel()
            {
                PolicyNumber = _policyNo,
                PaymentMode = pickerPaymentMode.Items[pickerPaymentMode.SelectedIndex],
                PaymentReference = txtReferenceNo.Text,
                PolicyType = "Motor/" + Vehicle.Product + "/" + Vehicle.RegistrationNumber,
                InstallmentNo = 1,
                AmountPaid = new ServiceManager().ConvertToDecimal(lblInstallmentFees.Text),
                PaymentStatus = "Pending",
                Bank = pickerBank.SelectedIndex < 0 ? null : pickerBank.Items[pickerBank.SelectedIndex],
                Email = Vehicle.Email,
                AmountDue = new ServiceManager().ConvertToDecimal(lblInstallmentPremium.Text),
                NoOfInstallments = noInstallment,
                ReferenceNumber = codeRef
            };

            var httpClient = new HttpClient();
            // The overlay covers the page while work runs and is hidden again on each error path.
            overlay.IsVisible = true;

            try
            {
                // An agent code stored in the application properties is attached when present; if
                // reading it fails, AgentCode is left unset.
                if (Application.Current.Properties.ContainsKey("agentCode"))
                {
                    try
                    {
                        transactionDetails.AgentCode = Application.Current.Properties["agentCode"].ToString();
                    }
                    catch { }
                }

                // Built for every mode, but used only in the card branch.
                var payRequest = new CardPaymentDetails(ServiceManager._publicKeyNonLifePolicy);
                if (transactionDetails.PaymentMode == "Card")
                {
                    // ValidateControls has already made sure a '/' is present, so "06/19" gives
                    // month "06" at index 0 and year "19" at index 1.
                    var expiration = txtExpiration.Text.Split('/');

                    payRequest.cardno = txtCardNumber.Text.Trim();
                    payRequest.cvv = txtCVV2.Text;
                    // The amount sent is the fee divided by ServiceManager._divisor.
                    payRequest.amount = ((new ServiceManager().ConvertToDecimal(lblInstallmentFees.Text)) / ServiceManager._divisor).ToString();
                    payRequest.expiryyear = expiration[1];
                    payRequest.expirymonth = expiration[0];
                    payRequest.pin = txtPIN.Text;
                    payRequest.email = Vehicle.Email;

                    // For cards, the request's txRef replaces the reference text box value as the
                    // transaction's PaymentReference.
                    transactionDetails.PaymentReference = payRequest.txRef;
                    transactionDetails.DeviceFingerPrint = payRequest.device_fingerprint;

                    var encryptionKey = ServiceManager._secretKeyNonLifePolicy;
                    // A key is derived from the secret key, the serialized card request is
                    // encrypted with it, and the result is sent together with the public key and
                    // the algorithm label.
                    var encryptKey = new RavePaymentDataEncryption().GetEncryptionKey(encryptionKey);
                    var data = JsonConvert.SerializeObject(payRequest);
                    var encryptedData = new RavePaymentDataEncryption().EncryptData(encryptKey, data);

                    var request = new CardPaymentViewModel()
                    {
                        PBFPubKey = payRequest.PBFPubKey,
                        client = encryptedData,
                        alg = "3DES-24"
                    };

                    var dataContent = JsonConvert.SerializeObject(request);
                    var content = new ByteArrayContent(Encoding.UTF8.GetBytes(dataContent));
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                    var response = await httpClient.PostAsync(ServiceManager._paymentUrl, content);
                    // A failed status shows the reason phrase and stops before any navigation.
                    if (!response.IsSuccessStatusCode)
                    {
                        await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                        overlay.IsVisible = false;
                        return;
                    }

                    // OtpPage receives the transaction and the gateway response, so the flow
                    // continues there.
                    var responseData = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                    var successMessage = "You can track your transaction approval by clicking on the 'Track Status' button";
                    await Navigation.PushAsync(new OtpPage(transactionDetails, responseData, successMessage));
                    overlay.IsVisible = false;
                    return;
                }

                // For modes other than card, the transaction record with the typed reference is
                // posted directly.
                string json = JsonConvert.SerializeObject(transactionDetails);
                var dataReq = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
                dataReq.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var resp = await httpClient.PostAsync(ServiceManager._url + "Payment", dataReq);
                if (!resp.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", "Payment completed but unable to update transaction status. Please contact customer care with your payment reference " + transactionDetails.PaymentReference, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                await DisplayAlert("Success", "You can track your transaction approval by clicking on the 'Track Status' button", "Ok");
                // On success the page stack is cleared back to the root, which removes this page
                // along with its overlay.
                await Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure with an alert, so at
        /// most one message shows per submit. The installment choice is required only for products
        /// other than "3rd Party". Modes other than card need a reference, while the card mode
        /// needs the card fields. It returns true only when every check passes, including the
        /// agreement box.
        /// </summary>
        bool ValidateControls()
        {
            if (Vehicle.Product != "3rd Party")
            {
                if (pickerInstallment.SelectedIndex == -1)
                {
                    DisplayAlert("Validation Error", "Select Number of Installments", "Ok");
                    return false;
                }
            }
            if (pickerPaymentMode.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Mode of Payment", "Ok");
                return false;
            }

            if (pickerPaymentMode.SelectedIndex != 0 && string.IsNullOrEmpty(txtReferenceNo.Text))
            {
                DisplayAlert("Validation Error", "Provice reference code or invoice number", "Ok");
                return false;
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
                // Only the presence of '/' is checked here; OnSubmit relies on it when it splits
                // the expiry text.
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

            if (!chkAgree.IsChecked)
            {
                DisplayAlert("Validation Error", "You must agree to terms and conditions to continue", "Ok");
                return false;
            }

            return true;
        }
    }
}
