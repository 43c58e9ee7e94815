/*
 * Collects a customer's personal details and two camera photos, checks them, and sends them to a
 * web service before moving on to the vehicle details page. All three constructors fill the same
 * pickers; the one taking a CalculateViewModel also prefills contact fields and creates a Vehicle,
 * and the one taking a product string stores it in _product. The photo buttons set _identification
 * and _utilityBill, which OnSubmit reads once ValidateControls passes. OnSubmit sends the Customer
 * as JSON, then uploads both photos, and only when both requests succeed does it record the
 * customer and push VehicleInfoPage. Whether Vehicle is null chooses both POST or PUT and which
 * VehicleInfoPage constructor is used.
 */
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;
using Fensarel.Views.Others;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomerInfoPage : ContentPage
    {
        /// <summary>
        /// These fields are null until a photo is taken. OnSubmit reads them without a null check,
        /// relying on the photo checks in ValidateControls.
        /// </summary>
        private MediaFile _identification;
        private MediaFile _utilityBill;
        /// <summary>
        /// Set only by the product constructor; on submit with no Vehicle, a non-empty value is
        /// passed on to VehicleInfoPage.
        /// </summary>
        private string _product;

        public Customer Customer { get; set; }
        /// <summary>
        /// Assigned only in the CalculateViewModel constructor, so in OnSubmit a non-null Vehicle
        /// means the page was opened from a calculation and selects PUT and the
        /// VehicleInfoPage(Vehicle) overload.
        /// </summary>
        public Vehicle Vehicle { get; set; }
        /// <summary>
        /// Prefills email, gender, telephone and birth date from the calculation and copies value,
        /// product and email into a Vehicle for the next page.
        /// </summary>
        public CustomerInfoPage(CalculateViewModel calculated)
        {
            this.InitializeComponent();
            Title = "CUSTOMER INFO";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            // With the page as its own binding context, the XAML can bind to Customer and Vehicle.
            BindingContext = this;
            Customer = new Customer
            {
                Email = calculated.Email,
                Gender = calculated.Gender,
                Telephone = calculated.Telephone
            };
            Vehicle = new Vehicle
            {
                VehicleValue = calculated.VehicleValue,
                Product = calculated.Product,
                Email = calculated.Email
            };

            this.pickerGender.ItemsSource = new ServiceManager().GetGender();
            this.pickerTitle.ItemsSource = ServiceManager.GetTitles();
            // The value goes through Convert.ToDateTime, so a value it cannot convert makes this
            // constructor throw.
            this.dateOfBirth.Date = Convert.ToDateTime(calculated.DateOfBirth);
            this.txtEmail.Text = Customer.Email;
            this.txtTelephone.Text = Customer.Telephone;
            // Selection only takes effect if Customer.Gender equals one of the items returned by
            // GetGender.
            this.pickerGender.SelectedItem = Customer.Gender;
            // StateLGAs has one entry per state and LGA pair, so states repeat; for pairs (B, x),
            // (B, y), (A, z) the loop keeps B and A, and the sort gives A, B.
            var items = new ServiceManager().StateLGAs();
            List<string> states = new List<string>();
            foreach (StateLGA item in items)
            {
                if (!states.Contains(item.State))
                    states.Add(item.State);
            }
            this.pickerState.ItemsSource = states.OrderBy(q => q).ToList();

            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                // The index is -1 when nothing is selected, and Items[-1] would throw.
                if (pickerState.SelectedIndex == -1)
                    return;

                var state = pickerState.Items[pickerState.SelectedIndex];
                // The LGA list is rebuilt from the chosen state on every change, so LGAs always
                // belong to the selected state.
                pickerLGA.ItemsSource = new ServiceManager().GetLgaByState(state).OrderBy(q => q).ToList();
            };

            pickIdentification.Clicked += async (sender, e) =>
            {
                // Disabled while the camera is open so a second tap cannot start another capture.
                pickIdentification.IsEnabled = false;

                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return;
                }

                // The file name is a timestamp to the second plus a number from 0 to 99, so two
                // photos in the same second rarely get the same name.
                var random = new Random();
                var randomNumber = random.Next(0, 100);

                _identification = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    Directory = "Sample",
                    Name = DateTime.Now.ToString("yyyyMMdd_HHmmss_") + randomNumber + ".jpg",
                });

                // TakePhotoAsync returns null when the user cancels, so the button is enabled
                // again for another try.
                if (_identification == null)
                {
                    pickIdentification.IsEnabled = true;
                    return;
                }

                // The stream factory reads the _identification field each time it runs, not a
                // copy, so it uses whatever file the field holds at that moment.
                imgIdentification.Source = ImageSource.FromStream(() => { return _identification.GetStream(); });
                var tapGestureRecognizer = new TapGestureRecognizer();

                // After a photo is taken the button stays disabled; tapping the image enables it
                // again so the photo can be retaken.
                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    pickIdentification.IsEnabled = true;

                };
                imgIdentification.GestureRecognizers.Add(tapGestureRecognizer);
            };

            // Same capture flow as the identification button, writing to _utilityBill and
            // imgUtilityBill.
            pickUtilityBill.Clicked += async (sender, e) =>
            {
                pickUtilityBill.IsEnabled = false;

                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return;
                }
                var random = new Random();
                var randomNumber = random.Next(0, 100);
                _utilityBill = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    Directory = "Sample",
                    Name = DateTime.Now.ToString("yyyyMMdd_HHmmss_") + randomNumber + ".jpg",
                });

                if (_utilityBill == null)
                {
                    pickUtilityBill.IsEnabled = true;
                    return;
                }

                imgUtilityBill.Source = ImageSource.FromStream(() => { return _utilityBill.GetStream(); });
                var tapGestureRecognizer = new TapGestureRecognizer();

                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    pickUtilityBill.IsEnabled = true;

                };
                imgUtilityBill.GestureRecognizers.Add(tapGestureRecognizer);
            };
        }

        /// <summary>
        /// Starts with an empty Customer and no Vehicle; photos are taken through SnapImage.
        /// </summary>
        public CustomerInfoPage(string product)
        {
            this.InitializeComponent();
            Title = "CUSTOMER INFO";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            BindingContext = this;
            this.Customer = new Customer();
            this._product = product;
            this.pickerGender.ItemsSource = new ServiceManager().GetGender();
            this.pickerTitle.ItemsSource = ServiceManager.GetTitles();
            var items = new ServiceManager().StateLGAs();
            List<string> states = new List<string>();
            foreach (StateLGA item in items)
            {
                if (!states.Contains(item.State))
                    states.Add(item.State);
            }
            this.pickerState.ItemsSource = states.OrderBy(q => q).ToList();

            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerState.SelectedIndex == -1)
                    return;

                var state = pickerState.Items[pickerState.SelectedIndex];
                pickerLGA.ItemsSource = new ServiceManager().GetLgaByState(state).OrderBy(q => q).ToList();
            };
            pickIdentification.Clicked += async (sender, e) =>
            {
                // SnapImage returns null on cancel or error, so a cancelled retake clears the
                // field while the image still shows the old photo; ValidateControls checks the
                // field as well, so submit then asks for a new photo.
                _identification = await SnapImage("identification", pickIdentification, imgIdentification);
            };

            pickUtilityBill.Clicked += async (sender, e) =>
            {
                _utilityBill = await SnapImage("utilityBill", pickUtilityBill, imgUtilityBill);
            };
        }
        /// <summary>
        /// Same as the product constructor, but _product stays null, so OnSubmit uses the
        /// email-only VehicleInfoPage overload.
        /// </summary>
        public CustomerInfoPage()
        {
            this.InitializeComponent();
            Title = "CUSTOMER INFO";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            BindingContext = this;
            this.Customer = new Customer();
            this.pickerGender.ItemsSource = new ServiceManager().GetGender();
            this.pickerTitle.ItemsSource = ServiceManager.GetTitles();
            var items = new ServiceManager().StateLGAs();
            List<string> states = new List<string>();
            foreach (StateLGA item in items)
            {
                if (!states.Contains(item.State))
                    states.Add(item.State);
            }
            this.pickerState.ItemsSource = states.OrderBy(q => q).ToList();

            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerState.SelectedIndex == -1)
                    return;

                var state = pickerState.Items[pickerState.SelectedIndex];
                pickerLGA.ItemsSource = new ServiceManager().GetLgaByState(state).OrderBy(q => q).ToList();
            };

            pickIdentification.Clicked += async (sender, e) =>
            {
                _identification = await SnapImage("identification", pickIdentification, imgIdentification);
            };

            pickUtilityBill.Clicked += async (sender, e) =>
            {
                _utilityBill = await SnapImage("utilityBill", pickUtilityBill, imgUtilityBill);
            };
        }

        /// <summary>
        /// Order matters: validate, copy picker values into Customer, check connectivity, send
        /// details, upload photos, then record and navigate; each failure stops the chain at that
        /// step.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls())
                return;

            // Indexing Items is safe here because ValidateControls has already rejected every
            // picker left at -1.
            Customer.Gender = this.pickerGender.Items[this.pickerGender.SelectedIndex];
            Customer.Title = this.pickerTitle.Items[this.pickerTitle.SelectedIndex];
            // The birth date is sent as text in yyyy-MM-dd form.
            Customer.DateOfBirth = this.dateOfBirth.Date.ToString("yyyy-MM-dd");
            Customer.State = this.pickerState.Items[this.pickerState.SelectedIndex];
            Customer.LGA = this.pickerLGA.Items[this.pickerLGA.SelectedIndex];

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }

            try
            {
                // The overlay covers the form while the requests run. Every failure path hides it
                // again, and so does a successful push.
                overlay.IsVisible = true;
                // A new HttpClient is created for each submit and reused for both requests below.
                var httpClient = new HttpClient();
                var jsonData = JsonConvert.SerializeObject(Customer);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(jsonData));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                HttpResponseMessage result;

                // No Vehicle means the customer is created with POST; a Vehicle from a calculation
                // sends the same body with PUT.
                if (Vehicle == null)
                    result = await httpClient.PostAsync(ServiceManager._url + "CustomerInfo", content);
                else
                    result = await httpClient.PutAsync(ServiceManager._url + "CustomerInfo", content);

                // The photo upload only runs after the customer details were accepted.
                if (!result.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", result.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                var uploadFile = new MultipartFormDataContent();

                // Each part is named with the customer's email and a suffix, identification or
                // utility, in quotes, and carries the device file path as its file name; GetStream
                // opens the photo again for reading.
                uploadFile.Add(new StreamContent(_identification.GetStream()), $"\"{Customer.Email}|identification\"", $"\"{_identification.Path}\"");
                uploadFile.Add(new StreamContent(_utilityBill.GetStream()), $"\"{Customer.Email}|utility\"", $"\"{_utilityBill.Path}\"");
                result = await httpClient.PostAsync(ServiceManager._url + "CustomerPhoto", uploadFile);
                if (!result.IsSuccessStatusCode)
                {
                    await DisplayAlert("Upload Error", result.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                // The customer is stored locally and the hasCustomer flag is set only after both
                // requests succeeded.
                new ServiceManager().AutoAdd(Customer);
                Application.Current.Properties["hasCustomer"] = true;
                // No Vehicle and no product gives VehicleInfoPage(email); no Vehicle with a
                // product gives VehicleInfoPage(email, product); otherwise the Vehicle from the
                // calculation is passed on.
                if (Vehicle == null && string.IsNullOrEmpty(this._product))
                    await Navigation.PushAsync(new Product.Motor.VehicleInfoPage(Customer.Email));
                else if (Vehicle == null && !string.IsNullOrEmpty(this._product))
                    await Navigation.PushAsync(new Product.Motor.VehicleInfoPage(Customer.Email, this._product));
                else
                    await Navigation.PushAsync(new Product.Motor.VehicleInfoPage(Vehicle));
                // Runs after PushAsync returns, so the overlay is already hidden if the user comes
                // back to this page.
                overlay.IsVisible = false;
            }
            catch (Exception ex)
            {
                // Catches exceptions from serialization, the requests and reading the photo
                // streams, and shows the message text.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure, so only one alert is
        /// shown. DisplayAlert is not awaited, so the method returns false at once while the alert
        /// is still open.
        /// </summary>
        private bool ValidateControls()
        {
            if (string.IsNullOrEmpty(Customer.Surname))
            {
                DisplayAlert("Validation Error", "Enter Surname", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(Customer.Othernames))
            {
                DisplayAlert("Validation Error", "Enter Othername", "Ok");
                return false;
            }
            if (pickerTitle.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Title", "Ok");
                return false;
            }
            // A date later than now is reported as a future date before the age check runs.
            if (dateOfBirth.Date > DateTime.Now)
            {
                DisplayAlert("Validation Error", "You have selected a future date", "Ok");
                return false;
            }
            // The birth date is compared with the date 18 years before today, so month and day
            // count as well as the year.
            if (dateOfBirth.Date > DateTime.Today.AddYears(-18))
            {
                // A birth date exactly 18 years before today passes, because the test is strictly
                // greater; a birth date one day later fails.
                DisplayAlert("Validation Error", "Age is less than 18 years", "Ok");
                return false;
            }
            if (pickerGender.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Gender", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(Customer.Email))
            {
                DisplayAlert("Validation Error", "Enter Email Address", "Ok");
                return false;
            }

            var regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            if (!regex.Match(Customer.Email).Success)
            {
                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");
                // Only this failure moves focus to the email field.
                txtEmail.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(Customer.Telephone))
            {
                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");
                return false;
            }

            // The telephone pattern comes from ServiceManager and is compiled again on every
            // validation.
            var gsmValidator = new Regex(ServiceManager._gsmValidator);
            if (!gsmValidator.Match(Customer.Telephone).Success)
            {
                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");
                return false;
            }
            if (pickerState.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select State", "Ok");
                return false;
            }
            if (pickerLGA.SelectedIndex == -1)
            {
                DisplayAlert("Validation Error", "Select Local Government Area", "Ok");
                return false;
            }
            if (string.IsNullOrEmpty(Customer.Address))
            {
                DisplayAlert("Validation Error", "Enter Address", "Ok");
                return false;
            }
            // The photos are checked through the image Source, which is only set after a photo was
            // actually taken, and through the _identification and _utilityBill fields.
            if (imgIdentification.Source == null || _identification == null)
            {
                DisplayAlert("Validation Error", "Select Identification Image", "Ok");
                return false;
            }
            if (imgUtilityBill.Source == null || _utilityBill == null)
            {
                DisplayAlert("Validation Error", "Select Utility Bill Image", "Ok");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes one photo, shows it in img and returns the file, or null on cancel, no camera or
        /// any exception. The camera check comes before disabling btn, so the button stays usable
        /// when there is no camera.
        /// </summary>
        private async Task<MediaFile> SnapImage(string viewName, Button btn, Image img)
        {
            try
            {
                await CrossMedia.Current.Initialize();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                {
                    await DisplayAlert("No Camera", "No camera available.", "Ok");
                    return null;
                }
                btn.IsEnabled = false;

                var random = new Random();
                var randomNumber = random.Next(0, 100);
                var mediaFile = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.Small,
                    Name = DateTime.Now.ToString("yyyyMMdd_HHmmss_") + randomNumber + "_" + viewName + ".jpg",
                });

                if (mediaFile == null)
                {
                    btn.IsEnabled = true;
                    return null;
                }

                // The factory captures the local mediaFile, so this image keeps showing this
                // capture even if the page's field is replaced later.
                img.Source = ImageSource.FromStream(() => { return mediaFile.GetStream(); });
                var tapGestureRecognizer = new TapGestureRecognizer();

                // As in the first constructor, tapping the shown photo enables the button again
                // for a retake.
                tapGestureRecognizer.Tapped += (sender2, args) =>
                {
                    btn.IsEnabled = true;
                };
                img.GestureRecognizers.Add(tapGestureRecognizer);

                return mediaFile;
            }
            catch (Exception ex)
            {
                // The button is enabled again so a failed capture can be retried.
                btn.IsEnabled = true;
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                return null;
            }
        }

        /// <summary>
        /// Shows or hides all form inputs, their labels, both photo buttons and the submit button
        /// together; the overlay and the two images are not changed.
        /// </summary>
        private void ToggleControlsVisibility(bool visibility)
        {
            txtSurname.IsVisible = visibility;
            lblSurname.IsVisible = visibility;
            txtOthernames.IsVisible = visibility;
            lblOthernames.IsVisible = visibility;
            txtAddress.IsVisible = visibility;
            lblAddress.IsVisible = visibility;
            txtEmail.IsVisible = visibility;
            lblEmail.IsVisible = visibility;
            txtTelephone.IsVisible = visibility;
            lblTelephone.IsVisible = visibility;
            pickerGender.IsVisible = visibility;
            lblGender.IsVisible = visibility;
            pickerLGA.IsVisible = visibility;
            lblLGA.IsVisible = visibility;
            pickerState.IsVisible = visibility;
            lblState.IsVisible = visibility;
            pickerTitle.IsVisible = visibility;
            lblTitle.IsVisible = visibility;
            pickIdentification.IsVisible = visibility;
            pickUtilityBill.IsVisible = visibility;
            dateOfBirth.IsVisible = visibility;
            lblDOB.IsVisible = visibility;
            btnSubmit.IsVisible = visibility;
        }
        /// <summary>
        /// Opens the help page on top of this page, leaving the form's state as it is.
        /// </summary>
        async void Help_Clicked(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new HelpPage());
        }
    }
}
