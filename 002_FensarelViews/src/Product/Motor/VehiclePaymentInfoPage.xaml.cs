/*
 * Shows a vehicle policy premium screen and submits its payment either by card or as a
 * bank-transfer record. The first constructor handles a single-price product looked up by vehicle
 * size; the second loads installment plans and reprices the fee labels when the plan changes. Both
 * constructors hide the optional sections, load the terms text, fill the pickers and wire the
 * handlers that toggle sections and adjust the displayed fee. Submission reads the amounts back
 * from the fee and premium labels, so those labels hold the state that gets paid. Card payments
 * are encrypted and posted to a payment endpoint, then handed to an OTP page; other modes post the
 * transaction to the backend directly.
 */
using Fensarel.Models;
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.Services.Payment;
using Fensarel.ViewModels;
using Fensarel.Views.Others;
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

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehiclePaymentInfoPage : ContentPage
    {
        /// <summary>
        /// Decides whether the tracking option is shown, and supplies the fee that the tracking
        /// checkbox adds or removes.
        /// </summary>
        public Trackability Trackability { get; set; }
        /// <summary>
        /// Passed to the installment lookup; the first constructor only gives it an empty instance.
        /// </summary>
        public Installments Installments { get; set; }
        /// <summary>
        /// Supplies the product name, size, registration number and email used for pricing and for
        /// the submitted transaction.
        /// </summary>
        public Vehicle Vehicle { get; set; }

        /// <summary>
        /// Used for a product priced once by vehicle size, so the installment picker and premium
        /// rows stay hidden.
        /// </summary>
        public VehiclePaymentInfoPage(Vehicle vehicle)
        {
            InitializeComponent();

            Title = "PREMIUM DETAILS";
            // Changes the shared navigation page, so the bar colour stays set after this page is
            // left.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            Trackability = new Trackability();
            Installments = new Installments();
            Vehicle = vehicle;

            lblGT.Text = "Gtbank - 0123456789";
            lblUnion.Text = "Union Bank - 0987654321";

            // Everything that depends on a later choice starts hidden, and Submit stays disabled
            // until the terms box is ticked.
            stkTerms.IsVisible = false;
            stkCardInfo.IsVisible = false;
            stkBank.IsVisible = false;
            txtReferenceNo.IsVisible = false;
            pickerBank.IsVisible = false;
            lblBank.IsVisible = false;
            btnSubmit.IsEnabled = false;

            // Must run after InitializeComponent because it adds labels to stkTerms.
            ReadEula();

            stkTrack.IsVisible = Trackability.IsTrackable;
            ServiceManager serviceManager = new ServiceManager();
            pickerPaymentMode.ItemsSource = serviceManager.GetPaymentModes();
            pickerBank.ItemsSource = ServiceManager.GetBanks();

            // Submit follows the agreement box; ValidateControls checks it again as well.
            chkAgree.CheckedChanged += (sender, args) =>
            {
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            // Adjusts the fee by parsing the label's current text, so ticks and unticks must
            // alternate to get back the start value: "#10,000" with a 2000 fee becomes "#12,000",
            // then "#10,000" again. The "#,##0" format drops any fraction.
            chkTrack.CheckedChanged += (sender, args) =>
            {
                if(chkTrack.IsChecked)
                    lblInstallmentFees.Text = "#"+ (serviceManager.ConvertToDecimal(lblInstallmentFees.Text) + Trackability.TrackingFees).ToString("#,##0");
                else
                    lblInstallmentFees.Text = "#" + (serviceManager.ConvertToDecimal(lblInstallmentFees.Text) - Trackability.TrackingFees).ToString("#,##0");
            };

            // The price comes from the vehicle size, and fee and premium start equal, so the
            // installment rows are not needed.
            stkInstallment.IsVisible = false;
            stkInstallmentPremium.IsVisible = false;
            ThirdPartyProduct product = serviceManager.GetThirdPartyProduct(vehicle.VehicleSize);
            lblInstallmentFees.Text = "#"+ product.Price.ToString("#,##0");
            lblInstallmentPremium.Text = "#"+ product.Price.ToString("#,##0");

            // Index 0 is treated as card payment and shows the card fields; any other index shows
            // the bank picker and reference entry that ValidateControls then requires.
            pickerPaymentMode.SelectedIndexChanged += (sender, args) =>
            {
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
                    stkBank.IsVisible = true;
                    stkCardInfo.IsVisible = false;
                    txtReferenceNo.IsVisible = true;
                    pickerBank.IsVisible = true;
                    lblBank.IsVisible = true;
                }
            };
        }

        /// <summary>
        /// Used for installment-based products; the trackability and installment data are supplied
        /// by the caller rather than created here.
        /// </summary>
        public VehiclePaymentInfoPage(Installments installment, Vehicle vehicle, Trackability trackability)
        {
            InitializeComponent();

            Title = "PREMIUM DETAILS";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            Trackability = trackability;
            Installments = installment;
            Vehicle = vehicle;

            lblGT.Text = "Gtbank - 0123456789";
            lblUnion.Text = "Union Bank - 0987654321";

            stkTerms.IsVisible = false;
            stkCardInfo.IsVisible = false;
            stkBank.IsVisible = false;
            txtReferenceNo.IsVisible = false;
            pickerBank.IsVisible = false;
            lblBank.IsVisible = false;
            btnSubmit.IsEnabled = false;

            ReadEula();

            ServiceManager serviceManager = new ServiceManager();
            pickerPaymentMode.ItemsSource = serviceManager.GetPaymentModes();
            pickerBank.ItemsSource = ServiceManager.GetBanks();
            stkTrack.IsVisible = Trackability.IsTrackable;

            chkAgree.CheckedChanged += (sender, args) =>
            {
                btnSubmit.IsEnabled = chkAgree.IsChecked;
            };

            chkTrack.CheckedChanged += (sender, args) =>
            {
                if (chkTrack.IsChecked)
                    lblInstallmentFees.Text = "#" + (serviceManager.ConvertToDecimal(lblInstallmentFees.Text) + Trackability.TrackingFees).ToString("#,##0");
                else
                    lblInstallmentFees.Text = "#" + (serviceManager.ConvertToDecimal(lblInstallmentFees.Text) - Trackability.TrackingFees).ToString("#,##0");
            };

            // "One Installment" is preselected to match the index-0 amounts written to the labels
            // just below.
            pickerInstallment.ItemsSource = ServiceManager.GetInstallments();
            pickerInstallment.SelectedItem = "One Installment";
            // The initial text is the raw index-0 string, written without the splitting that the
            // picker handler applies.
            lblInstallmentFees.Text = "#" + serviceManager.GetInstallment(Installments, 0, vehicle.Product);
            lblInstallmentPremium.Text = "#" + serviceManager.GetInstallment(Installments, 0, vehicle.Product);

            // Rewrites both labels from the chosen plan, replacing any tracking fee that was added
            // to the fee label before.
            pickerInstallment.SelectedIndexChanged += (sender, args) =>
            {
                // SelectedIndex is -1 when the selection is cleared, and the lookup needs a real
                // plan index.
                if (pickerInstallment.SelectedIndex == -1)
                    return;

                string fees = serviceManager.GetInstallment(Installments, pickerInstallment.SelectedIndex, vehicle.Product);

                // A result such as "5,000 (20,000)" splits on '(' into fee "#5,000" and premium
                // "#20,000"; without a bracket both labels get the same amount.
                if (fees.Contains("("))
                {
                    string[] vals = fees.Split('(');
                    lblInstallmentFees.Text = "#" + vals[0].Trim().Replace(")","");
                    lblInstallmentPremium.Text = "#" + vals[1].Trim().Replace(")","");
                }
                else
                {
                    lblInstallmentFees.Text = "#" + fees.Trim();
                    lblInstallmentPremium.Text = "#" + fees.Trim().Replace(")", "");
                }
            };

            // Same card/bank switching as the first constructor, except that lblBank is left
            // hidden in bank mode.
            pickerPaymentMode.SelectedIndexChanged += (sender, args) =>
            {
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
                    lblBank.IsVisible = false;
                    stkBank.IsVisible = true;
                }
            };
        }

        /// <summary>
        /// Shows or hides the terms text that ReadEula filled.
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
        /// Reads the embedded terms text line by line and adds one Label per line to stkTerms. The
        /// first line becomes a bold, centred heading.
        /// </summary>
        void ReadEula()
        {
            var assembly = GetType().GetTypeInfo().Assembly;
            string resourceID = "Fensarel.eula.txt";

            // If the manifest name doesn't match an embedded resource, the stream is null and the
            // StreamReader constructor throws, which fails the page constructor.
            using (Stream stream = assembly.GetManifestResourceStream(resourceID))
            using (var reader = new StreamReader(stream))
            {
                bool primaryHeadingSet = false;
                string text = null;
                while ((text = reader.ReadLine()) != null)
                {
                    var label = new Label
                    {
                        Text = text,
                        TextColor = Color.FromHex("#0c5460"),
                    };

                    // The flag styles only the first line read, even when that line is empty.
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
        /// Payment mode decides the route: the "Card" item encrypts the card data, posts it to the
        /// payment URL and moves to the OTP page; other modes post the transaction to the backend
        /// and return to the root page. The overlay covers the page while the requests run.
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

            // A "3rd Party" product is always one installment; for other products the picker index
            // plus one gives the count, so index 2 means 3 installments.
            byte installments = 1;
            string refCode = "TPL/MOB/";

            if(Vehicle.Product != "3rd Party")
            {
                installments = (byte)(pickerInstallment.SelectedIndex + 1);
                refCode = "MTR/MOB/";
            }

            // AmountPaid is parsed from the fee label and AmountDue from the premium label, so any
            // tracking fee already added to the fee label is included in the amount paid.
            TransactionViewModel transactionDetails = new TransactionViewModel
            {
                PaymentMode = pickerPaymentMode.Items[pickerPaymentMode.SelectedIndex],
                PaymentReference = txtReferenceNo.Text,
                PolicyType = "Motor/" + Vehicle.Product + "/" + Vehicle.RegistrationNumber,
                InstallmentNo = 1,
                AmountPaid = new ServiceManager().ConvertToDecimal(lblInstallmentFees.Text),
                PaymentStatus = "Pending",
                Bank = pickerBank.SelectedIndex < 0 ? null : pickerBank.Items[pickerBank.SelectedIndex],
                Email = Vehicle.Email,
                AmountDue = new ServiceManager().ConvertToDecimal(lblInstallmentPremium.Text),
                NoOfInstallments = installments,
                ReferenceNumber = refCode
            };

            HttpClient client = new HttpClient();
            overlay.IsVisible = true;
            try
            {
                // An agent code stored in the app properties is attached when present; otherwise
                // AgentCode is left unset.
                if (Application.Current.Properties.ContainsKey("agentCode")
                    && Application.Current.Properties.ContainsKey("agentCode"))
                    transactionDetails.AgentCode = Application.Current.Properties["agentCode"].ToString();

                // Built before the mode check because the card branch fills it; the bank branch
                // never uses it.
                CardPaymentDetails cardDetails = new CardPaymentDetails(ServiceManager._publicKeyNonLifePolicy);
                if (transactionDetails.PaymentMode == "Card")
                {
                    // ValidateControls only ensures a '/' is present, so "06/19" gives month "06"
                    // and year "19".
                    string[] expSplit = txtExpiration.Text.Split('/');
                    cardDetails.cardno = txtCardNumber.Text.Trim();
                    cardDetails.cvv = txtCVV2.Text;
                    // The charged amount is the displayed fee divided by ServiceManager._divisor,
                    // written in the default decimal string form.
                    cardDetails.amount = (new ServiceManager().ConvertToDecimal(lblInstallmentFees.Text) / ServiceManager._divisor).ToString();
                    cardDetails.expiryyear = expSplit[1];
                    cardDetails.expirymonth = expSplit[0];
                    cardDetails.pin = txtPIN.Text;
                    cardDetails.email = Vehicle.Email;
                    // For card payments, the reference the user typed is replaced by the
                    // transaction reference generated in cardDetails.
                    transactionDetails.PaymentReference = cardDetails.txRef;
                    transactionDetails.DeviceFingerPrint = cardDetails.device_fingerprint;

                    // The key is derived from the secret key, and the serialized card details are
                    // encrypted with it before sending.
                    string encryptionKey = ServiceManager._secretKeyNonLifePolicy;
                    RavePaymentDataEncryption encryption = new RavePaymentDataEncryption();
                    string key = encryption.GetEncryptionKey(encryptionKey);

                    string serializedCardDetails = JsonConvert.SerializeObject(cardDetails);
                    string encryptedData = encryption.EncryptData(key, serializedCardDetails);

                    // The request body carries only the public key, the encrypted payload and the
                    // algorithm name, not the card fields in plain form.
                    CardPaymentViewModel carddetailsView = new CardPaymentViewModel
                    {
                        PBFPubKey = cardDetails.PBFPubKey,
                        client = encryptedData,
                        alg = "3DES-24"
                    };

                    string data = JsonConvert.SerializeObject(carddetailsView);
                    var content = new ByteArrayContent(Encoding.UTF8.GetBytes(data));
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                    // A failed status shows the reason phrase and stops; a success parses the
                    // response and passes it, with transactionDetails, to OtpPage.
                    var response = await client.PostAsync(ServiceManager._paymentUrl, content);

                    if (!response.IsSuccessStatusCode)
                    {
                        await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                        overlay.IsVisible = false;
                        return;
                    }

                    ResponseData responseData = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                    string displayMessage = "You can track your transaction approval by clicking on the 'Track Status' button";
                    await Navigation.PushAsync(new OtpPage(transactionDetails, responseData, displayMessage));
                    overlay.IsVisible = false;

                    return;
                }

                // Non-card modes send the whole transaction, including the bank and reference the
                // user entered, to the backend "Payment" route.
                string serializedTransactionDetails = JsonConvert.SerializeObject(transactionDetails);
                var contentData = new ByteArrayContent(Encoding.UTF8.GetBytes(serializedTransactionDetails));
                contentData.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var responseResult = await client.PostAsync(ServiceManager._url + "Payment", contentData);

                if (!responseResult.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", "Payment completed but unable to update transaction status. Please contact customer care with your payment reference "+ transactionDetails.PaymentReference, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                // The user is told to track approval, then the navigation stack returns to the
                // root page.
                await DisplayAlert("Success", "You can track your transaction approval by clicking on the 'Track Status' button", "Ok");
                await Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and stops at the first failure, returning false. Each
        /// alert is shown but not awaited.
        /// </summary>
        bool ValidateControls()
        {
            // Only non-"3rd Party" products need a plan, since the first constructor never fills
            // the installment picker.
            if (Vehicle.Product != "3rd Party" && pickerInstallment.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Number of Installments", "Ok");
                return false;
            }

            if (pickerPaymentMode.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Mode of Payment", "Ok");
                return false;
            }

            // Bank-transfer modes need a selected bank and a typed reference code.
            if(pickerPaymentMode.SelectedIndex != 0)
            {
                if(pickerBank.SelectedIndex < 0)
                {
                    DisplayAlert("Validation Error", "Select the Bank you paid to", "Ok");
                    return false;
                }

                if(string.IsNullOrEmpty(txtReferenceNo.Text))
                {
                    DisplayAlert("Validation Error", "Provice reference code or invoice number", "Ok");
                    return false;
                }
            }

            // Card mode needs all four card fields; the expiry check is only the '/' test that
            // OnSubmit's split relies on.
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

            // Checked last, so field errors are reported before the missing agreement.
            if(!chkAgree.IsChecked)
            {
                DisplayAlert("Validation Error", "You must agree to terms and conditions to continue", "Ok");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the help page on top of this one, leaving the entered payment details in place.
        /// </summary>
        async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
