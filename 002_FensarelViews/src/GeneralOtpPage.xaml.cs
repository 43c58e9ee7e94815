/*
 * Collects a one-time code and completes a payment through three POSTs made in order: validate the
 * code against the charge reference, verify the charge, then send the transaction record to the
 * app's own endpoint. The constructor stores the keys, the transaction, the earlier charge
 * response, the success message and a relative path, and OnSubmit reads all of them. A failure at
 * any step stops the chain, and only a fully verified charge marks the transaction as paid.
 */
namespace Fensarel.Views {
    using Models.Payment;
    using Newtonsoft.Json;
    using Plugin.Connectivity;
    using Services;
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using ViewModels;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeneralOtpPage : ContentPage {
        /// <summary>
        /// Earlier charge response; its data.flwRef is the reference sent in both the validation
        /// and the verification request.
        /// </summary>
        private ResponseData _responseData;
        /// <summary>
        /// AmountPaid is checked against the verified amount, and PaymentStatus is set to "Paid"
        /// just before this object is posted.
        /// </summary>
        private TransactionViewModel _transactionDetail;
        private string _successMsg = string.Empty;
        /// <summary>
        /// Relative path appended to ServiceManager._url for the final post.
        /// </summary>
        private string _postUrl = string.Empty;
        private string _publicKey = string.Empty;
        private string _secretKey = string.Empty;

        public GeneralOtpPage(string publicKey, string secretKey, TransactionViewModel transactionDetail, ResponseData responseData, string successMsg, string postUrl) {
            InitializeComponent();

            Title = "OTP";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            _transactionDetail = transactionDetail;
            _responseData = responseData;
            _successMsg = successMsg;
            _postUrl = postUrl;
            _publicKey = publicKey;
            _secretKey = secretKey;
        }

        private async void OnSubmit(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(txtOTP.Text)) {
                await DisplayAlert("Validation Error", "Enter OTP", "Ok");
                return;
            }

            if (!CrossConnectivity.Current.IsConnected) {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            // One client serves all three requests, so headers added to it later carry over to
            // every request after that point.
            var httpClient = new HttpClient();

            // The overlay stays up while requests run; each failure path that stays on this page
            // hides it again.
            overlay.IsVisible = true;

            try {
                var newResource = new {
                    txref = _responseData.data.flwRef,
                    SECKEY = _publicKey,
                    otp = txtOTP.Text.Trim()
                };

                var jsonString = JsonConvert.SerializeObject(newResource);

                var httpContent = new ByteArrayContent(Encoding.UTF8.GetBytes(jsonString));
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                var validateResponse = await httpClient.PostAsync(ServiceManager._paymentValidationUrl, httpContent);

                // Only a BadRequest reply shows the server's message; any other failing status
                // returns without an alert.
                if (!validateResponse.IsSuccessStatusCode) {
                    if (validateResponse.StatusCode == HttpStatusCode.BadRequest) {
                        var error = JsonConvert.DeserializeObject<ResponseData>(validateResponse.Content.ReadAsStringAsync().Result);
                        await DisplayAlert("Error", error.message, "Ok");
                    }

                    overlay.IsVisible = false;
                    return;
                }

                var verifyReq = new {
                    txref = _responseData.data.flwRef,
                    SECKEY = _secretKey,
                    normalize = "1"
                };

                // Added after validation, so only the verification request and the final post send
                // this Accept header.
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                jsonString = JsonConvert.SerializeObject(verifyReq);
                httpContent = new ByteArrayContent(Encoding.UTF8.GetBytes(jsonString));
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                var verifyResponse = httpClient.PostAsync(ServiceManager._paymentVerification, httpContent).Result;

                if (!verifyResponse.IsSuccessStatusCode) {
                    var error = JsonConvert.DeserializeObject<ResponseData>(verifyResponse.Content.ReadAsStringAsync().Result);
                    await DisplayAlert("Verification Error", error.message, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                var result = JsonConvert.DeserializeObject<ResponseData>(verifyResponse.Content.ReadAsStringAsync().Result);
                // All three checks must pass, and the amount must match exactly. With AmountPaid
                // 5000, a reply of status "successful", amount 5000 and chargeResponse "00" marks
                // the payment as paid. An amount of 4999 fails and shows result.message instead.
                if (result.data.status == "successful" && result.data.amount == _transactionDetail.AmountPaid && result.data.flwMeta.chargeResponse == "00") {
                    _transactionDetail.PaymentStatus = "Paid";

                    var pstJsonString = JsonConvert.SerializeObject(_transactionDetail);
                    var pstHttpContent = new ByteArrayContent(Encoding.UTF8.GetBytes(pstJsonString));
                    pstHttpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    var pstResult = await httpClient.PostAsync(ServiceManager._url + _postUrl, pstHttpContent);

                    // If the record is rejected, the payment reference is shown so the charge can
                    // be traced, and then a new MainPage is pushed instead of popping to root.
                    if (!pstResult.IsSuccessStatusCode) {
                        await DisplayAlert("Error", pstResult.ReasonPhrase + " => " + _transactionDetail.PaymentReference, "Ok");
                        await Navigation.PushAsync(new MainPage());
                        return;
                    }
                    await DisplayAlert("Transaction Successful", _successMsg, "Ok");
                    GC.Collect();
                    await Navigation.PopToRootAsync();
                }
                else {
                    await DisplayAlert("Transaction Failed", result.message, "Ok");
                    overlay.IsVisible = false;
                }
            }
            catch (Exception ex) {
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }
    }
}
