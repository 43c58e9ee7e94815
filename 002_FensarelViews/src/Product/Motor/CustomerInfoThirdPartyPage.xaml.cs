/*
 * Collects a motor customer's personal details on a form, checks them, and sends them as JSON to
 * the CustomerInfo endpoint before moving to the vehicle page. One constructor prefills the form
 * from a CalculateViewModel and builds a Vehicle; the other starts blank and leaves Vehicle null.
 * Both fill the pickers from ServiceManager and make the state picker reload the LGA list.
 * OnSubmit runs ValidateControls, copies the picker choices into Customer and checks connectivity.
 * It then POSTs when Vehicle is null and PUTs otherwise, and opens VehicleInfoPage with either the
 * email and "3rd Party" or the Vehicle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Connectivity;

using Fensarel.Models;
using Fensarel.Services;
using Fensarel.ViewModels;

using Newtonsoft.Json;

namespace Fensarel.Views.Product.Motor
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class CustomerInfoThirdPartyPage : ContentPage
    {
        public Customer Customer { get; set; }
        /// <summary>
        /// Vehicle is non-null only after the CalculateViewModel constructor. OnSubmit uses it to
        /// choose between POST and PUT and to pick the VehicleInfoPage constructor.
        /// </summary>
        public Vehicle Vehicle { get; set; }

        public CustomerInfoThirdPartyPage (CalculateViewModel calculated)
        {
            InitializeComponent ();
            Title = "CUSTOMER INFO";
            // This changes the bar colour of the shared App.NavPage, so the colour stays for pages
            // pushed after this one.
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            // Bindings resolve against the page, so binding paths reach Customer and Vehicle
            // through these properties.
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
            pickerGender.ItemsSource = new ServiceManager().GetGender();
            pickerTitle.ItemsSource = ServiceManager.GetTitles();
            dateOfBirth.Date = Convert.ToDateTime(calculated.DateOfBirth);
            txtEmail.Text = Customer.Email;
            txtTelephone.Text = Customer.Telephone;
            // The email comes from the earlier calculation and cannot be edited here.
            txtEmail.IsEnabled = false;
            pickerGender.SelectedItem = calculated.Gender;


            // StateLGAs yields one element per state/LGA pair, so state names repeat. Rows (B,x),
            // (A,y), (B,z) give [A, B] after the de-duplication and sort.
            var stateLGAs = new ServiceManager().StateLGAs();
            var states = new List<string>();
            foreach (var element in stateLGAs)
            {
                if (!states.Contains(element.State))
                    states.Add(element.State);
            }

            pickerState.ItemsSource = states.OrderBy(q => q).ToList();

            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                // SelectedIndex is -1 when nothing is selected, and indexing Items with it would
                // throw.
                if (pickerState.SelectedIndex == -1) return;
                var selected = pickerState.Items[pickerState.SelectedIndex];

                // The LGA list is rebuilt for the chosen state only, so pickerLGA always lists
                // LGAs of the current state.
                pickerLGA.ItemsSource = new ServiceManager().GetLgaByState(selected)
                .OrderBy (q => q).ToList ();

            };
		}

        public CustomerInfoThirdPartyPage()
        {
            InitializeComponent();
            Title = "CUSTOMER INFO";
            App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
            BindingContext = this;

            // Vehicle stays null here, so OnSubmit will POST and pass only the email onward.
            Customer = new Customer();
            pickerGender.ItemsSource = new ServiceManager().GetGender();
            pickerTitle.ItemsSource = ServiceManager.GetTitles();

            var stateLGAs = new ServiceManager().StateLGAs();
            var states = new List<string>();
            foreach (var element in stateLGAs)
            {
                if (!states.Contains(element.State))
                    states.Add(element.State);
            }

            pickerState.ItemsSource = states.OrderBy(q => q).ToList();

            pickerState.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerState.SelectedIndex == -1) return;
                var selected = pickerState.Items[pickerState.SelectedIndex];

                pickerLGA.ItemsSource = new ServiceManager().GetLgaByState(selected)
                .OrderBy(q => q).ToList();

            };
        }
        async void OnSubmit(object sender, EventArgs e)
        {
            if (!ValidateControls()) return;
            Customer.Gender = pickerGender.Items[pickerGender.SelectedIndex];
            Customer.Title = pickerTitle.Items[pickerTitle.SelectedIndex];
            // Sent as an ISO-style date without a time part.
            Customer.DateOfBirth = dateOfBirth.Date.ToString("yyyy-MM-dd");
            Customer.State = pickerState.Items[pickerState.SelectedIndex];
            Customer.LGA = pickerLGA.Items[pickerLGA.SelectedIndex];

            // The picker values are copied into Customer before this check, so they stay on
            // Customer when the user is offline.
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }
            try
            {
                // The overlay covers the form during the request and is hidden again on every exit
                // path below.
                overlay.IsVisible = true;
                var client = new HttpClient();
                var jsonData = JsonConvert.SerializeObject(Customer);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(jsonData));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                HttpResponseMessage response;
                // No Vehicle means a new customer record (POST). A prefilled flow updates the
                // existing record (PUT).
                if(Vehicle == null)
                    response = await client.PostAsync($"{ServiceManager._url}CustomerInfo", content);
                else
                    response = await client.PutAsync($"{ServiceManager._url}CustomerInfo", content);


                if (!response.IsSuccessStatusCode)
                {
                    // On a non-success status the page stays open and the user can submit again.
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok"); overlay.IsVisible = false;
                    return;
                }
                if (Vehicle == null)
                    await Navigation.PushAsync(new VehicleInfoPage(Customer.Email, "3rd Party"));
                else
                    await Navigation.PushAsync(new VehicleInfoPage(Vehicle));
                overlay.IsVisible = false;
            }
            catch (Exception ex)
            {
                // This catches request and serialization failures, shows their message and removes
                // the overlay.
                await DisplayAlert("Unexpected Error", ex.Message, "Ok");
                overlay.IsVisible = false;
                return;
            }


        }
        /// <summary>
        /// Checks run in form order and stop at the first failure, so each submit reports one
        /// problem. Surname, Othernames, Email, Telephone and Address are read from Customer
        /// itself, so whatever fills those properties has to run before submit.
        /// </summary>
        private bool ValidateControls()

        {

            if (string.IsNullOrEmpty(Customer.Surname))

            {

                // DisplayAlert is not awaited here. The method returns false at once while the
                // alert is still showing.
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

            // The future-date check runs before the age check, so a future date gets its own
            // message.
            if (dateOfBirth.Date > DateTime.Now)

            {

                DisplayAlert("Validation Error", "You have selected a future date", "Ok");

                return false;

            }

            // The comparison is strictly greater, so someone born exactly 18 years before today
            // passes. Someone born one day later fails.
            if (dateOfBirth.Date > DateTime.Now.Date.AddYears(-18))

            {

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



            var emailRegex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

            if (!emailRegex.Match(Customer.Email).Success)

            {

                DisplayAlert("Validation Error", "Invalid Email Address", "Ok");

                txtEmail.Focus();

                return false;

            }



            if (string.IsNullOrEmpty(Customer.Telephone))

            {

                DisplayAlert("Validation Error", "Enter Telephone Number", "Ok");

                return false;

            }

            // The phone pattern comes from ServiceManager._gsmValidator, so changing accepted
            // number formats happens there.
            var phoneRegex = new Regex(ServiceManager._gsmValidator);

            if (!phoneRegex.Match(Customer.Telephone).Success)

            {

                DisplayAlert("Validation Error", "Invalid Mobile Number", "Ok");

                return false;

            }

            if (pickerState.SelectedIndex == -1)

            {

                DisplayAlert("Validation Error", "Select State", "Ok");

                return false;

            }

            // This check relies on a state already being chosen, since pickerLGA is only filled
            // after a state is selected.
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

            return true;

        }

        async void Help_Clicked(object sender, EventArgs e)

        {

            // Help opens on top of this page, so going back returns to the form as it was left.
            await Navigation.PushAsync(new Others.HelpPage());

        }
    }
}
