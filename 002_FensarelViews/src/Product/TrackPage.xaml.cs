/*
 * Looks up a motor transaction from an email and registration number and shows its details.
 * OnTrack validates the two entries and checks connectivity, then passes a TrackMotorViewModel to
 * Send. Send posts it as JSON to the "Transaction" endpoint under ServiceManager._url and, on
 * success, fills the labels in grdInfo from the returned Transaction. The overlay covers the page
 * while the request runs, and grdInfo is shown only after a successful lookup.
 */
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackPage : ContentPage {
        private TrackMotorViewModel _info;
        public TrackPage () {
            InitializeComponent ();
            if (Device.RuntimePlatform == "Android") {
                NavigationPage.SetHasNavigationBar (this, false);
            }
            // Results stay hidden until Send has filled every label.
            grdInfo.IsVisible = false;
        }
        async void OnTrack (object sender, EventArgs e) {
            if (!ValidateControls ())
                return;

            // Trimming happens only here, after validation, so ValidateControls checks the
            // untrimmed email and leading or trailing spaces make the regex fail.
            TrackMotorViewModel info = new TrackMotorViewModel {
                Email = txtEmail.Text.Trim (),
                RegistrationNumber = txtRegNumber.Text.Trim ()
            };

            if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) {
                await DisplayAlert ("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }
            // Send is async void and is not awaited, so OnTrack returns while the request is still
            // running.
            Send (info);
        }

        private async void Send (TrackMotorViewModel info) {
            try {
                overlay.IsVisible = true;
                HttpClient client = new HttpClient ();
                var serialize = JsonConvert.SerializeObject (info);
                var content = new ByteArrayContent (Encoding.UTF8.GetBytes (serialize));
                content.Headers.ContentType = new MediaTypeHeaderValue ("application/json");
                var response = await client.PostAsync (ServiceManager._url + "Transaction", content);
                if (!response.IsSuccessStatusCode) {
                    await DisplayAlert ("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                string responseString = response.Content.ReadAsStringAsync ().Result;
                overlay.IsVisible = false;
                Transaction transaction = JsonConvert.DeserializeObject<Transaction> (responseString);

                lblPolicyNumber.Text = transaction.PolicyNumber ?? "Not Available";
                lblPolicyType.Text = transaction.PolicyType;
                // The reference is the ReferenceNumber text followed by TransactionId padded to at
                // least seven digits, so "TR" and 42 give "TR0000042".
                lblReferenceNumber.Text = transaction.ReferenceNumber + transaction.TransactionId.ToString ("D7");
                // Adds up every payment's AmountPaid and shows it with thousands separators and no
                // decimals, so 1234.4 and 1000 give "2,234", and an empty list gives "0".
                lblAmountPaid.Text = transaction.PaymentDetails.Sum (m => m.AmountPaid).ToString ("#,##0");
                lblAmountDue.Text = transaction.AmountDue.ToString ("#,##0");
                lblPaymentStatus.Text = transaction.PaymentStatus;
                lblApprovalStatus.Text = new ServiceManager ().GetApprovalStatus (transaction.ApprovalStatus);
                // Only codes 0, 1 and 2 get a colour, and any other code keeps the label's current
                // colour.
                switch (transaction.ApprovalStatus) {
                    case 0:
                        lblApprovalStatus.TextColor = Color.Orange;
                        break;
                    case 1:
                        lblApprovalStatus.TextColor = Color.Green;
                        break;
                    case 2:
                        lblApprovalStatus.TextColor = Color.Red;
                        break;
                }
                overlay.IsVisible = false;
                grdInfo.IsVisible = true;
            } catch (Exception ex) {
                await DisplayAlert ("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                grdInfo.IsVisible = false;
            }

        }
        /// <summary>
        /// Stops at the first failing check, and because the alerts are not awaited it returns
        /// false right away.
        /// </summary>
        private bool ValidateControls () {
            if (string.IsNullOrEmpty (txtEmail.Text)) {
                DisplayAlert ("Validation Error", "Enter Email Address", "Ok");
                return false;
            }
            var regex = new System.Text.RegularExpressions.Regex (@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            if (!regex.Match (txtEmail.Text).Success) {
                DisplayAlert ("Validation Error", "Invalid Email Address", "Ok");
                txtEmail.Focus ();
                return false;
            }
            if (string.IsNullOrEmpty (txtRegNumber.Text)) {
                DisplayAlert ("Validation Error", "Enter Registration Number", "Ok");
                return false;
            }
            return true;
        }
    }
}
