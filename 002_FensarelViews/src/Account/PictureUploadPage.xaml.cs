/*
 * Lets the user pick one photo from device storage, previews it, and on submit posts it as
 * multipart form data to the ProfilePhoto endpoint under the service base URL, then returns to the
 * navigation root. The picked file sits in a field shared by the pick and submit handlers, so
 * submit only uploads after a pick succeeds.
 */
using System;
using System.Linq;
using System.Net.Http;
using Fensarel.Services;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PictureUploadPage : ContentPage
    {
        /// <summary>
        /// Null until a pick succeeds; each later pick replaces it.
        /// </summary>
        private MediaFile _identification;

        public PictureUploadPage()
        {
            InitializeComponent();
            Title = "SETTINGS";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            
            pickIdentification.Clicked += async (sender, e) =>
            {
                pickIdentification.IsEnabled = false;

                // The media plugin is initialized before its support flag and pick call are used.
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsPickPhotoSupported)
                {
                    await DisplayAlert("Access Denied", "Unable to select image from storage", "Ok");
                    return;
                }

                _identification = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions()
                {
                    PhotoSize =  PhotoSize.Small
                });

                // Null means the picker was cancelled, so the button is enabled again for another
                // try.
                if (_identification == null)
                {
                    pickIdentification.IsEnabled = true;
                    return;

                }
                // The delegate reads the field when the image loads and opens a new stream from
                // the file.
                imgIdentification.Source = ImageSource.FromStream(() =>
                {
                    return _identification.GetStream();
                });

                var tapGestureRecognizer = new TapGestureRecognizer();
                // Tapping the preview enables the pick button again; each successful pick adds one
                // more recognizer.
                tapGestureRecognizer.Tapped += (sender2, args) => { pickIdentification.IsEnabled = true; };
                imgIdentification.GestureRecognizers.Add(tapGestureRecognizer);
            };
        }

        private async void OnSubmit(object sender, System.EventArgs e)
        {
            if (_identification == null)
            {
                await DisplayAlert("Error", "Select Profile Picture", "Ok");
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                overlay.IsVisible = true;
                var client = new HttpClient();
                var userid = string.Empty;
                // Without a stored "email" property, userid stays empty and the part name becomes
                // "|identification".
                if (Xamarin.Forms.Application.Current.Properties.ContainsKey("email"))
                {
                    userid = Xamarin.Forms.Application.Current.Properties["email"].ToString();
                }

                MultipartFormDataContent form = new MultipartFormDataContent();
                form.Add(new StreamContent(_identification.GetStream()), string.Format("\"{0}|identification\"", userid), string.Format("\"{0}\"", _identification.Path));
                var response = await client.PostAsync(ServiceManager._url + "ProfilePhoto", form);
                // On a non-success status the overlay is hidden and the page stays open so the
                // upload can be retried.
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Upload Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }

                await Navigation.PopToRootAsync();
            }
            catch (Exception ex)
            {
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }
        }
    }
}
