/*
 * Collects third-party details for the motor claim whose id the page receives, posts them as JSON,
 * optionally uploads a certificate photo, then opens the inspection images page. The constructor
 * binds the page to itself and fills the make picker, and each make selection reloads the model
 * picker. OnSubmit runs ValidateControls, copies picker and text values into Detail, checks
 * connectivity, POSTs the detail and, when the certificate image has a source, PUTs the photo as
 * multipart form data. TakePicx stores the photo returned by SnapImage in the certificate field
 * that the upload later reads.
 */
using Fensarel.Models;
using Fensarel.Services;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Claims
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThirdPartyDetailsPage : ContentPage
    {
        /// <summary>
        /// Holds the last captured certificate photo; it stays null until a capture succeeds and
        /// keeps its value when a later capture is cancelled.
        /// </summary>
        MediaFile certificate = null;
        public MotorClaimThirdPartyDetail Detail { get; set; }
        public ThirdPartyDetailsPage(long claimId)
        {
            InitializeComponent();
            // Binding the page to itself exposes Detail to the XAML; Name, Telephone,
            // InsuranceDetails and Home_OfficeAddress are read here but never assigned in this
            // code.
            BindingContext = this;
            Detail = new MotorClaimThirdPartyDetail();
            Detail.MotorClaimId = claimId;
            pickerCarMake.ItemsSource = new ServiceManager().GetMakes();
            pickerCarMake.SelectedIndexChanged += (sender, args) =>
            {
                // An index of -1 means nothing is selected, so the model list is left as it is.
                if (pickerCarMake.SelectedIndex == -1)
                {
                    return;
                }
                else
                {
                    string carmake = pickerCarMake.Items[pickerCarMake.SelectedIndex];
                    // Replacing the model items on every make change drops the previous model
                    // choice, so ValidateControls then requires a new model pick.
                    pickerCarModel.ItemsSource = new ServiceManager().GetModelsByMake(carmake);
                }
            };
        }

        public async void OnSubmit(object sender, EventArgs e)
        {
            // Validation must come first, because reading Items with a SelectedIndex of -1 would
            // throw.
            if(!ValidateControls())
            {
                return;
            }
            Detail.VehicleMake = pickerCarMake.Items[pickerCarMake.SelectedIndex];
            Detail.VehicleModel = pickerCarModel.Items[pickerCarModel.SelectedIndex];
            Detail.DamageDescription = txtDamageDescription.Text.Trim();

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet " , "Ok");
                return;
            }
            try
            {
                // Disabling the button blocks a second submit while requests run; every failure
                // path re-enables it, but a successful navigation leaves it disabled.
                btnSubmit.IsEnabled = false;
                using (HttpClient client = new HttpClient())
                {
                    string json = JsonConvert.SerializeObject(Detail);
                    var content = new ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(json));
                    content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                    HttpResponseMessage response = await client.PostAsync(ServiceManager._url + "ThirdPartyDetail", content);
                    if (!response.IsSuccessStatusCode)
                    {
                        await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                        this.btnSubmit.IsEnabled = true;
                        return;
                    }
                    else
                    {
                        //Upload image
                        if (imgCertificate.Source != null)
                        {
                            var certificateForm = new MultipartFormDataContent();
                            // The form part name joins the claim id and "certificate", for example
                            // "17|certificate" in quotes, and the file name is the photo's path on
                            // the device.
                            certificateForm.Add(new StreamContent(certificate.GetStream()), $"\"{Detail.MotorClaimId}|certificate\"", $"\"{certificate.Path}\"");

                            // A failure here comes after the detail POST has already succeeded, so
                            // tapping submit again posts the detail a second time before retrying
                            // the upload.
                            response = await client.PutAsync(ServiceManager._url + $"ThirdPartyDetail/{Detail.MotorClaimId}", certificateForm);
                            if (!response.IsSuccessStatusCode)
                            {
                                await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
                                this.btnSubmit.IsEnabled = true;
                                return;
                            }
                        }
                        //Go inspection images
                        await Navigation.PushAsync(new ClaimInspectionImagesPage(Detail.MotorClaimId));
                        
                    }
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                this.btnSubmit.IsEnabled = true;
            }
        }
        /// <summary>
        /// Checks run in a fixed order and return false at the first failure; DisplayAlert is not
        /// awaited, so the method returns while the alert is still showing.
        /// </summary>
        bool ValidateControls()
        {
            if (string.IsNullOrEmpty(Detail.Name))
            {
                DisplayAlert("Validation Error", "Enter Name of Third Party vehicle owner / driver", "Ok");
                return false;
            }
            if (pickerCarMake.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Car Make", "Ok");
                return false;
            }
            if (pickerCarModel.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Car Model", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(txtDamageDescription.Text))
            {
                DisplayAlert("Validation Error", "Enter description of the damage to third party vehicle.", "Ok");
                return false;
            }
            // Text equal to this prompt sentence, after trimming, is treated as an empty
            // description.
            if(txtDamageDescription.Text.Trim() == "Describe the damage to third party Vehicle / Property")
            {
                DisplayAlert("Validation Error", "Enter description of the damage to third party vehicle.", "Ok");
                return false;
            }
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(ServiceManager._gsmValidator);
            // The null check comes first because Regex.Match throws on a null input.
            if (Detail.Telephone == null || !regex.Match(Detail.Telephone).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(Detail.InsuranceDetails))
            {
                DisplayAlert("Validation Error", "Enter Third Party Insurance Details", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(Detail.Home_OfficeAddress))
            {
                DisplayAlert("Validation Error", "Enter Home / Office address of third party vehicle owner / driver.", "Ok");
                return false;
            }
            return true;
        }

        private async void TakePicx(object sender, EventArgs e)
        {
            // The null-coalescing keeps the earlier photo when SnapImage returns null after a
            // cancel, an error or a missing camera.
            certificate = await SnapImage("certificate", pickCertificate, imgCertificate) ?? certificate;
        }
        private async System.Threading.Tasks.Task<MediaFile> SnapImage(string viewName, Button btn, Image img)
        {
            try
            {
                await CrossMedia.Current.Initialize();
                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return null;
                }
                // The button stays disabled after a successful shot until the image is tapped.
                btn.IsEnabled = false;
                // The value from 0 to 99 goes into the file name between the timestamp and the
                // view name, giving a name like yyyyMMdd_HHmmss_42_certificate.jpg.
                int randomValue = new Random().Next(0, 100);
                MediaFile file = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    Directory = "Sample",
                    Name = DateTime.Now.ToString("yyyyMMdd_HHmmss_") + randomValue + "_" + viewName + ".jpg",
                });

                if (file == null)
                {
                    btn.IsEnabled = true;
                    return null;
                }
                // The factory opens a new stream from the file each time the image loads its
                // source.
                img.Source = ImageSource.FromStream(() =>
                {
                    return file.GetStream();
                });
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Tapped += (object sender2, EventArgs args) =>
                {
                    btn.IsEnabled = true;
                };
                // Each successful capture adds one more recognizer, and any tap on the image
                // re-enables the capture button.
                img.GestureRecognizers.Add(tapGestureRecognizer);
                return file;
            }
            catch (Exception ex)
            {
                btn.IsEnabled = true;
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                return null;
            }
        }
    }

   
}
