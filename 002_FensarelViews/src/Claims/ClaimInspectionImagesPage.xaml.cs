/*
 * Lets the user photograph vehicle damage for one claim and upload the photos to a claim-specific
 * endpoint. TakePicx calls SnapImage, which takes the photo and adds its preview to stkImages;
 * only then does TakePicx add the file to imageList. OnSubmit later reads imageList, sends every
 * stored file in one multipart HTTP PUT, and on success returns to the root page. Photos must be
 * taken before submitting, since OnSubmit sends whatever the list holds, even when it is empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Fensarel.Services;
using Fensarel.Views.Others;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Claims 
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimInspectionImagesPage : ContentPage
    {
        /// <summary>
        /// Captured photos in capture order; filled only by TakePicx and read by OnSubmit.
        /// </summary>
        private List<MediaFile> imageList;
        /// <summary>
        /// Appended to the upload URI to choose the claim.
        /// </summary>
        private long _claimId;
        public ClaimInspectionImagesPage (long claimId)
        {
            InitializeComponent ();

            Title = "INSPECTION IMAGES";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            imageList = new List<MediaFile>();
            _claimId = claimId;
        }

        /// <summary>
        /// Returns null when no camera is available, the capture is cancelled or an exception is
        /// raised, and the preview is added only when a file comes back.
        /// </summary>
        private async Task<MediaFile> SnapImage(string viewName)
        {
            var image = new Image();
            try
            {
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return null;
                }

                // A number from 0 to 99 follows the timestamp, so the name looks like
                // yyyyMMdd_HHmmss_42_damageImage.jpg.
                var rand = new Random().Next(0, 100);

                var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    Directory = "Sample",
                    Name = $"{DateTime.Now.ToString("yyyyMMdd_HHmmss_")}{rand}_{viewName}.jpg"
                });

                // The plugin gives null when the user leaves the camera without taking a photo.
                if (file == null)
                    return null;

                // Set image to stream
                image.Source = ImageSource.FromStream(() => file.GetStream());

                // Add this Image to stack layout
                stkImages.Children.Add(image);

                return file;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                return null;
            }
        }

        private async void TakePicx(object sender, EventArgs e)
        {
            try
            {
                // SnapImage has already shown its own alert for failures, so this method simply
                // stops on null.
                var file = await SnapImage("damageImage");
                if (file == null)
                    return;
                imageList.Add(file);
                await DisplayAlert("Success", "Image has been added", "Ok");
                return;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
            }
        }

        private async void OnSubmit(object sender, EventArgs e)
        {
            // Checked before any content is built or the overlay is shown.
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }
            try
            {
                var rand = new Random();
                var content = new MultipartFormDataContent();
                foreach (var item in imageList)
                {
                    var r = rand.Next(0, 100);
                    // Each part is named with a quoted random number from 0 to 99, and its file
                    // name is the photo's quoted local path.
                    content.Add(new StreamContent(item.GetStream()), $"\"{r}\"", $"\"{item.Path}\"");
                }

                // Shown only after the content is built, and hidden again on both failure paths;
                // on success the page is popped instead.
                overlay.IsVisible = true;

                var client = new HttpClient();
                // For a claim id of 17 this gives _url followed by ClaimInspection/17.
                var uri = ServiceManager._url + "ClaimInspection/" + _claimId;
                var res = await client.PutAsync(uri, content);
                if (!res.IsSuccessStatusCode)
                {
                    await DisplayAlert("Upload Error", "Unable to upload vehicle images at the moment", "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                await DisplayAlert("Successful", "Your claim has successfully been submitted for review. You can track the status of you claim by clicking on 'Track Status'", "Ok");
                // Leaves this page and any pages above the root.
                await Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                await DisplayAlert("Upload Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
