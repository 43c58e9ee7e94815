/*
 * Builds the vehicle inspection screen, where the user picks an inspection method and then either
 * takes seven photos or records one video of the vehicle. Either way the media goes as multipart
 * form data to the VehicleImages endpoint of ServiceManager._url. The photo handlers fill the
 * shared Photos object through SnapImage, and OnSubmit later reads all seven entries from it.
 * After a successful upload, both paths open the renewal payment page when the page was built for
 * a renewal, or the new-policy payment page with a Trackability result. The photo path reads that
 * result from the upload response, and the video path fetches it with a separate GET.
 */
using Fensarel.Models;
using Fensarel.Services;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Fensarel.Views.Product.Motor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehicleImagePage : ContentPage
	{
        /// <summary>
        /// Not used on this page itself; handed unchanged to whichever payment page opens after the
        /// upload.
        /// </summary>
        Installments _installments;
        /// <summary>
        /// Its RegistrationNumber prefixes every form part name, and the video path also uses its
        /// VehicleValue to look up the tracker price.
        /// </summary>
        public Vehicle _vehicle;
        bool _isRenewal;

	    /// <summary>
	    /// Holds the latest successful capture for each view; entries stay null until their button
	    /// produces a photo.
	    /// </summary>
	    public VehicleImages Photos { get; set; }

        /// <summary>
        /// Only passed on when _isRenewal is true.
        /// </summary>
        private string _policyNo = string.Empty;

		public VehicleImagePage (Installments installments, Vehicle vehicle, bool isRenewal, string policyNo)
		{	
			InitializeComponent ();

            Title = "INSPECTION";
            // This colour is set on the app-wide navigation page, so it stays in effect for pages
            // pushed after this one.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");

            Photos = new VehicleImages();

            _isRenewal = isRenewal;
            _policyNo = policyNo;
            _vehicle = vehicle;
            _installments = installments;
            pickerInspectionMethod.ItemsSource = ServiceManager.GetInspectionMethod();

            // Both capture panels stay hidden until a method is chosen, so neither kind of capture
            // can start before that.
            stkPhoto.IsVisible = false;
            stkVideo.IsVisible = false;
            stkWaiting.IsVisible = false;

            pickerInspectionMethod.SelectedIndexChanged += (sender, args) =>
            {
                // The index is tied to the order returned by GetInspectionMethod: index 0 shows
                // the photo panel, index 1 the video panel, and any other index hides both.
                switch (pickerInspectionMethod.SelectedIndex)
                {
                    case 0:
                        stkPhoto.IsVisible = true;
                        stkVideo.IsVisible = false;
                        break;
                    case 1:
                        stkPhoto.IsVisible = false;
                        stkVideo.IsVisible = true;
                        break;
                    default:
                        stkPhoto.IsVisible = false;
                        stkVideo.IsVisible = false;
                        break;
                }
            };
        }

        private async void AddImage1_Clicked(object sender, EventArgs e)
        {
            // The null-coalescing keeps the earlier photo when SnapImage returns null, so a
            // cancelled retake does not erase a good shot.
            Photos.ChasisView = await SnapImage("chasisView",pickChasisNumber, imgChasisNumber) ?? Photos.ChasisView;
        }

        private async void AddImage0_Clicked(object sender, EventArgs e)
        {
            Photos.Dashboard = await SnapImage("dashboardView", pickDashboard, imgDashboard) ?? Photos.Dashboard;
        }

        private async void AddImage2_Clicked(object sender, EventArgs e)
        {
            Photos.FrontView = await SnapImage("frontView", pickFrontView, imgFrontView) ?? Photos.FrontView;
        }

        private async void AddImage3_Clicked(object sender, EventArgs e)
        {
            Photos.RearView = await SnapImage("rearView", pickRearView, imgRearView) ?? Photos.RearView;
        }

        private async void AddImage5_Clicked(object sender, EventArgs e)
        {
            Photos.VehicleLicense = await SnapImage("license", pickVehicleLicense, imgVehicleLicense) ?? Photos.VehicleLicense;
        }

        private async void AddImage6_Clicked(object sender, EventArgs e)
        {
            Photos.LeftView = await SnapImage("leftView", pickLeftView, imgLeftView) ?? Photos.LeftView;
        }

        private async void AddImage7_Clicked(object sender, EventArgs e)
        {
            Photos.RightView = await SnapImage("rightView", pickRightView, imgRightView) ?? Photos.RightView;
        }

        /// <summary>
        /// Returns null when there is no camera, when the user cancels, or on any error. Callers
        /// then keep the photo already taken.
        /// </summary>
        async System.Threading.Tasks.Task<MediaFile> SnapImage(string viewName, Button btn, Image img)
        {
            try
            {
                await CrossMedia.Current.Initialize();

                // Either missing capability ends the capture before the button is disabled, so the
                // button stays usable.
                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return null;
                }

                // Disabling the button blocks a second capture while the camera is open; it is
                // re-enabled on cancel, on error, or when the user taps the resulting image.
                btn.IsEnabled = false;
                // The random 0–99 suffix and the view name keep file names apart when two shots
                // fall in the same second; with 42 and "frontView" the name ends in
                // "_42_frontView.jpg".
                var rndNumber = new Random().Next(0, 100);
                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    Directory = "Sample",
                    Name = $"{DateTime.Now.ToString("yyyyMMdd_HHmmss_")}{rndNumber}_{viewName}.jpg"
                });

                if (file == null)
                {
                    btn.IsEnabled = true;
                    return null;
                }

                // A factory is passed rather than one stream, so the image can open a fresh stream
                // from the file whenever it loads its source.
                img.Source = ImageSource.FromStream(() => file.GetStream());

                TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                // Tapping the preview is the way to unlock the button for a retake of this view.
                tapGestureRecognizer.Tapped += (sender, args) =>
                {
                    btn.IsEnabled = true;
                };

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

        private async void OnSubmit(object sender, EventArgs e)
        {
            // The photo panel cannot be shown without a method selected, so this is a guard in
            // case the submit button is reachable anyway.
            if(pickerInspectionMethod.SelectedIndex<0)
            {
                await DisplayAlert("Validation Error", "Select Inspection Method", "Ok");
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                    // Every photo entry is dereferenced here, so all seven views must have been
                    // captured; if one is still null, the exception goes to the catch below and
                    // its message is shown as an upload error.
                    MultipartFormDataContent form = new MultipartFormDataContent();
                    // The dashboard photo is sent under the DiagonalView part name, while the
                    // others use their own view names; each name is "registration|view" in quotes.
                    form.Add(new StreamContent(Photos.Dashboard.GetStream()), $"\"{_vehicle.RegistrationNumber}|DiagonalView\"", $"\"{Photos.Dashboard.Path}\"");
                    form.Add(new StreamContent(Photos.ChasisView.GetStream()), $"\"{_vehicle.RegistrationNumber}|ChasisView\"", $"\"{Photos.ChasisView.Path}\"");
                    form.Add(new StreamContent(Photos.FrontView.GetStream()), $"\"{_vehicle.RegistrationNumber}|FrontView\"", string.Concat("\"", Photos.FrontView.Path, "\""));
                    form.Add(new StreamContent(Photos.RearView.GetStream()), $"\"{_vehicle.RegistrationNumber}|RearView\"", $"\"{Photos.RearView.Path}\"");
                    form.Add(new StreamContent(Photos.LeftView.GetStream()), $"\"{_vehicle.RegistrationNumber}|LeftView\"", $"\"{Photos.LeftView.Path}\"");
                    form.Add(new StreamContent(Photos.RightView.GetStream()), $"\"{_vehicle.RegistrationNumber}|RightView\"", $"\"{Photos.RightView.Path}\"");
                    form.Add(new StreamContent(Photos.VehicleLicense.GetStream()), $"\"{_vehicle.RegistrationNumber}|VehicleLicense\"", $"\"{Photos.VehicleLicense.Path}\"");

                    // The overlay is shown only after the form is built, so a failure while
                    // building never leaves it visible.
                    overlay.IsVisible = true;

                    var httpClient = new HttpClient();
                    var path = ServiceManager._url + "VehicleImages";

                    HttpResponseMessage response = await httpClient.PostAsync(path, form);

                    // On a non-success status, the reason phrase is shown and the user stays on
                    // this page with the photos intact, so submit can be retried.
                    if (!response.IsSuccessStatusCode)
                    {
                        await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
                        overlay.IsVisible = false;
                        return;
                    }

                    // The upload response body is read as the Trackability data for the payment
                    // page.
                    var tracker = JsonConvert.DeserializeObject<Trackability>(await response.Content.ReadAsStringAsync());

                    // The renewal page receives the policy number instead of the tracker result.
                    if(_isRenewal)
                    {
                        await Navigation.PushAsync(new Renewal.VehiclePaymentRenewalPage(_installments, _vehicle, _policyNo));
                    }
                    else
                    {
                        await Navigation.PushAsync(new VehiclePaymentInfoPage(_installments, _vehicle, tracker));
                    }
                    // The overlay is cleared only after the push finishes, so it covers this page
                    // during the navigation.
                    overlay.IsVisible = false;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Upload Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }


        private async void TakeVideo_Clicked(object sender, EventArgs e)
        {
            // Video can be chosen only through the picker, so this repeats the submit guard for
            // the video button.
            if (pickerInspectionMethod.SelectedIndex < 0)
            {
                await DisplayAlert("Validation Error", "Select Inspection Method", "Ok");
                return;
            }

            try
            {
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakeVideoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return;
                }

                // Recording asks for about one minute at low quality with compression level 0,
                // which keeps the upload size down.
                var file = await CrossMedia.Current.TakeVideoAsync(new StoreVideoOptions
                {
                    DesiredLength = new TimeSpan(0, 1, 0),
                    Quality = VideoQuality.Low,
                    CompressionQuality = 0
                });

                // Returning here on cancel happens before any UI is disabled, so there is nothing
                // to restore.
                if (file == null)
                    return;

                    MultipartFormDataContent form = new MultipartFormDataContent();
                    form.Add(new StreamContent(file.GetStream()), $"\"{_vehicle.RegistrationNumber}|Video\"", $"\"{file.Path}\"");

                    // The button is disabled and the waiting panel shown while the upload runs;
                    // the error paths below undo all three changes.
                    pickVideo.IsEnabled = false;
                    stkWaiting.IsVisible = true;
                    overlay.IsVisible = true;

                    var httpClient = new HttpClient();
                    var path = ServiceManager._url + "VehicleImages";

                    HttpResponseMessage response = await httpClient.PostAsync(path, form);

                    if (!response.IsSuccessStatusCode)
                    {
                        await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
                        pickVideo.IsEnabled = true;
                        stkWaiting.IsVisible = false;
                        overlay.IsVisible = false;
                        return;
                    }

                    // Unlike the photo path, the tracker data comes from a separate GET on
                    // TrackerPrice, with the vehicle value appended as the last path segment.
                    var trackerJson = await httpClient.GetStringAsync($"{ServiceManager._url}TrackerPrice/{_vehicle.VehicleValue}");
                    var tracker = JsonConvert.DeserializeObject<Trackability>(trackerJson);

                    if (_isRenewal)
                    {
                        await Navigation.PushAsync(new Renewal.VehiclePaymentRenewalPage(_installments, _vehicle, _policyNo));
                    }
                    else
                    {
                        await Navigation.PushAsync(new VehiclePaymentInfoPage(_installments, _vehicle, tracker));
                    }
                    overlay.IsVisible = false;
            }
            catch (TaskCanceledException ex)
            {
                // HttpClient reports both timeouts and cancellation as TaskCanceledException; the
                // Timeout alert and the UI reset below run in either case.
                if (ex.CancellationToken.IsCancellationRequested)
                {
                    await DisplayAlert("Unexpected Error", "Application cencelled", "Ok");
                    pickVideo.IsEnabled = true;
                }
                await DisplayAlert("Unexpected Error", "Timeout", "Ok");
                pickVideo.IsEnabled = true;
                stkWaiting.IsVisible = false;
                overlay.IsVisible = false;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                pickVideo.IsEnabled = true;
                stkWaiting.IsVisible = false;
                overlay.IsVisible = false;
            }
        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            // Opens the help page on top of this one; the inspection state stays in place for when
            // the user returns.
            await Navigation.PushAsync(new Fensarel.Views.Others.HelpPage());
        }
    }
}
