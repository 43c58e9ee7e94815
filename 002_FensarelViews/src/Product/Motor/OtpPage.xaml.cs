/*
 * Collects a one-time code for a pending card payment and runs three posts in order on one
 * HttpClient: it submits the code with the stored reference, verifies the charge, then records the
 * transaction with the app's own Payment endpoint. The constructor supplies the charge response,
 * the transaction and the success text. Each post runs only if the one before it succeeded. The
 * overlay stays visible from the first request until an outcome is shown.
 */
using System;
using System.Net.Http;
using System.Text;
using Fensarel.Models.Payment;
using Fensarel.Services;
using Fensarel.ViewModels;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OtpPage : ContentPage
    {
        /// <summary>
        /// _responseData supplies data.flwRef, which is the reference for both the validation and
        /// verification posts. _transactionDetail is checked by AmountPaid and then posted as the
        /// payment record.
        /// </summary>
        private string _successMsg = string.Empty;
        private ResponseData _responseData;
        private TransactionViewModel _transactionDetail;

        public OtpPage(TransactionViewModel transactionDetail,ResponseData responseData, string successMsg)
        {
            InitializeComponent();
            Title = "OTP";
            // Sets the bar colour on the app-wide navigation page, not just on this page.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            _transactionDetail = transactionDetail;
            _responseData = responseData;
            _successMsg = successMsg;
        }

        private async void OnSubmit(object sender, EventArgs e)
        {
            // Whitespace-only input passes this check and is then sent as an empty pin after Trim.
            if (string.IsNullOrEmpty(txtOTP.Text))
            {
                await DisplayAlert("Validation Error", "Enter OTP", "Ok");
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            // This one client carries all three requests, so headers added to it later apply to
            // every request after that point.
            HttpClient client = new HttpClient();
            overlay.IsVisible = true;
            try
            {
                var pinBody = new
                {
                  transactionreference = _responseData.data.flwRef,
                    publickey = ServiceManager._publicKeyNonLifePolicy,
                    pin = txtOTP.Text.Trim()
                };

                var content = JsonConvert.SerializeObject(pinBody);
                HttpContent contentPost =
                    new ByteArrayContent(Encoding.UTF8.GetBytes(content));
                contentPost.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                // Validation step: a non-success status shows the reason phrase and stops before
                // verification.
                var pinResponse = await client.PostAsync(ServiceManager._paymentValidationUrl,contentPost);
                if (!pinResponse.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", pinResponse.ReasonPhrase,"Ok");
                    overlay.IsVisible = false;
                    return;
                }

                
                var body = new
                {
                    txref = _responseData.data.flwRef,
                   SECKEY = ServiceManager._secretKeyNonLifePolicy,
                    normalize ="1",
                    
                };

                // Added after the validation post, so only the verification and payment-recording
                // requests carry this Accept header.
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));



                var strBody = JsonConvert.SerializeObject(body);
                HttpContent contentPost2 =
                    new ByteArrayContent(Encoding.UTF8.GetBytes(strBody));
                contentPost2.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                // On a non-success status, the error body is still parsed as ResponseData so its
                // message can be shown.
                var response = client.PostAsync(ServiceManager._paymentVerification, contentPost2).Result;
                if (!response.IsSuccessStatusCode)
                {
                    var responseData = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                    await DisplayAlert("Verification Error",responseData.message,"Ok");
                    overlay.IsVisible = false;
                    return;
                }

                var data = JsonConvert.DeserializeObject<ResponseData>(response.Content.ReadAsStringAsync().Result);
                // All three must hold. For example, status "successful", amount 5000 against
                // AmountPaid 5000, and chargeResponse "00" records the payment. An amount of 4999
                // falls to the "Transaction Failed" alert instead.
                if (data.data.status == "successful" && data.data.amount == _transactionDetail.AmountPaid && data.data.flwMeta.chargeResponse == "00")
                {
                    // Set before serialising so the posted record carries the paid status.
                    _transactionDetail.PaymentStatus = "Paid";
                    var url = ServiceManager._url + "Payment";
                    var postPayment = JsonConvert.SerializeObject(_transactionDetail);
                    HttpContent contentPost3 = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(postPayment));
                    contentPost3.Headers.ContentType =
                        new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                    var paymentResponse = await client.PostAsync(url, contentPost3);
                    if (!paymentResponse.IsSuccessStatusCode)
                    {
                        // The payment reference is appended to the reason phrase. The app then
                        // pushes a fresh MainPage rather than popping back, and the overlay is
                        // left as it is.
                        await DisplayAlert("Error", paymentResponse.ReasonPhrase + _transactionDetail.PaymentReference, "Ok");    
                        await Navigation.PushAsync(new MainPage());
                        return;
                    }

                    await DisplayAlert("Transaction Successful",_successMsg, "Ok");
                    GC.Collect();
                    // Returns to the first page of the navigation stack after the user dismisses
                    // the success alert.
                    await Navigation.PopToRootAsync();
                   
                }
                else
                {
                    await DisplayAlert("Transaction Failed", data.message, "Ok");
                    overlay.IsVisible = false;

                }
              
            }
            catch (Exception exception)
            {
                // Catches network errors and anything thrown while parsing or reading the
                // responses, such as a missing data object, and shows its message.
                await DisplayAlert("Error",exception.Message, "Ok");
                overlay.IsVisible =false;
            }

        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            // Pushes the help page onto the stack, so back returns here.
            await Navigation.PushAsync(new Others.HelpPage());
        }
    }
}
