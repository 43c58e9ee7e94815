/*
 * Collects motor vehicle details, either starting a fresh Vehicle for an email or editing one
 * passed in, and fills its pickers from ServiceManager lists. Each constructor loads the pickers
 * and then attaches handlers that show the chosen colour, load models for the chosen make, and
 * swap the vehicle value entry for a size picker when the third-party product is selected.
 * OnSubmit runs ValidateControls, copies the selections into Vehicle and posts it as JSON to the
 * VehicleInfo endpoint. It then moves on to the payment page for third-party cover, or to the
 * image page with the returned installments for any other product.
 */
using System;
using System.Globalization;
using System.Text;
using Fensarel.Models;
using Fensarel.Services;
using Fensarel.Views.Others;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Fensarel.Views.Product.Motor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehicleInfoPage : ContentPage
	{
		/// <summary>
		/// The record that the form fills and OnSubmit posts. Because BindingContext is the page
		/// itself, bindings reach it as Vehicle members, and ValidateControls reads the
		/// registration and chassis numbers from it rather than from any control on this page.
		/// </summary>
		public Vehicle Vehicle { get; set; }
		/// <summary>
		/// Starts a new vehicle for the given email and preselects the product by its text, which
		/// only selects something if the string matches an item returned by GetMotorProducts.
		/// </summary>
		public VehicleInfoPage(string email, string product)
		{
			InitializeComponent();
			Title = "VEHICLE INFO";
			App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
			BindingContext = this;
			Vehicle = new Vehicle();
			Vehicle.Email = email;

			pickerVehicleSize.IsVisible = false;
			lblVehicleSize.IsVisible = false;
			boxColour.IsVisible = false;
			pickerVehicleSize.ItemsSource = new ServiceManager().GetVehicleSizes();
			pickerProduct.ItemsSource = new ServiceManager().GetMotorProducts();
			pickerProduct.SelectedItem = product;
			pickerUsage.ItemsSource = new ServiceManager().GetUsage();
			// Colour names become picker items in key order, and the same dictionary is captured
			// by the colour handler below to turn the chosen name back into a Color.
			var colours = new ServiceManager().GetColours();
			foreach (String c in colours.Keys)
			{
				pickerColour.Items.Add(c);
			}
			pickerCarMake.ItemsSource = new ServiceManager().GetMakes();

			// If vehicle is third party hide market value
			if (product == "3rd Party")
			{
				// Needed because pickerProduct.SelectedItem was set before the product handler
				// below was attached, so that handler never ran for the initial choice.
				pickerVehicleSize.IsVisible = true;
				lblVehicleSize.IsVisible = true;
				txtVehicleValue.IsVisible = false;
				lblVehicleValue.IsVisible = false;
			}

			// Index -1 means nothing is chosen, which drops the swatch back to the default color;
			// any real choice shows the swatch in the mapped Color.
			pickerColour.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerColour.SelectedIndex == -1)
				{
					boxColour.Color = Color.Default;
				}
				else
				{
					var colourString = pickerColour.Items[pickerColour.SelectedIndex];
					boxColour.Color = colours[colourString];
					boxColour.IsVisible = true;
				}
			};

			// Choosing a make replaces the model list with that make's models, so models of a
			// previously chosen make are no longer offered; clearing the make leaves the list as
			// it was.
			pickerCarMake.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerCarMake.SelectedIndex == -1)
				{

				}
				else
				{
					var make = pickerCarMake.Items[pickerCarMake.SelectedIndex];
					pickerCarModel.ItemsSource = new ServiceManager().GetModelsByMake(make);

				}
			};

			// Third-party cover is detected by position in the product list, with _thirdParty as
			// the index; it swaps the value entry for the size picker, and any other product swaps
			// them back.
			pickerProduct.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
				{
					pickerVehicleSize.IsVisible = true;
					lblVehicleSize.IsVisible = true;
					txtVehicleValue.IsVisible = false;
					lblVehicleValue.IsVisible = false;
				}
				else
				{
					pickerVehicleSize.IsVisible = false;
					lblVehicleSize.IsVisible = false;
					txtVehicleValue.IsVisible = true;
					lblVehicleValue.IsVisible = true;
				}
			};
		}
		/// <summary>
		/// Same setup as the other new-vehicle constructor but with no product preselected, so the
		/// size picker stays hidden and the value entry shown until a product is chosen.
		/// </summary>
		public VehicleInfoPage(string email)
		{
			InitializeComponent();
			Title = "VEHICLE INFO";
			App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
			BindingContext = this;
			Vehicle = new Vehicle();
			Vehicle.Email = email;

			pickerVehicleSize.IsVisible = false;
			lblVehicleSize.IsVisible = false;
			boxColour.IsVisible = false;
			pickerVehicleSize.ItemsSource = new ServiceManager().GetVehicleSizes();
			pickerProduct.ItemsSource = new ServiceManager().GetMotorProducts();
			pickerUsage.ItemsSource = new ServiceManager().GetUsage();
			var colours = new ServiceManager().GetColours();
			foreach (String c in colours.Keys)
			{
				pickerColour.Items.Add(c);
			}
			pickerCarMake.ItemsSource = new ServiceManager().GetMakes();

			pickerColour.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerColour.SelectedIndex == -1)
				{
					boxColour.Color = Color.Default;
				}
				else
				{
					var colourString = pickerColour.Items[pickerColour.SelectedIndex];
					boxColour.Color = colours[colourString];
					boxColour.IsVisible = true;
				}
			};

			pickerCarMake.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerCarMake.SelectedIndex == -1)
				{

				}
				else
				{
					var make = pickerCarMake.Items[pickerCarMake.SelectedIndex];
					pickerCarModel.ItemsSource = new ServiceManager().GetModelsByMake(make);

				}
			};

			pickerProduct.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
				{
					pickerVehicleSize.IsVisible = true;
					lblVehicleSize.IsVisible = true;
					txtVehicleValue.IsVisible = false;
					lblVehicleValue.IsVisible = false;
				}
				else
				{
					pickerVehicleSize.IsVisible = false;
					lblVehicleSize.IsVisible = false;
					txtVehicleValue.IsVisible = true;
					lblVehicleValue.IsVisible = true;
				}
			};
		}
		/// <summary>
		/// Reopens an existing vehicle: the passed object becomes Vehicle and its stored value is
		/// shown as text in the value entry.
		/// </summary>
		public VehicleInfoPage(Vehicle vehicle)
		{
			InitializeComponent();
			Title = "VEHICLE INFO";
			App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
			BindingContext = this;
			Vehicle = vehicle;


			txtVehicleValue.Text = vehicle.VehicleValue.ToString();
			pickerVehicleSize.IsVisible = false;
			lblVehicleSize.IsVisible = false;
			boxColour.IsVisible = false;
			pickerVehicleSize.ItemsSource = new ServiceManager().GetVehicleSizes();
			pickerProduct.ItemsSource = new ServiceManager().GetMotorProducts();

		
			// ItemsSource is set first so that the stored product text can match an item; the
			// product handler is not attached yet, which is why HideAppropriateFields is called
			// explicitly afterwards.
			pickerProduct.SelectedItem = vehicle.Product;

			pickerProduct.SelectedItem = Vehicle.Product;

			// If is third party
			HideAppropriateFields();

			pickerUsage.ItemsSource = new ServiceManager().GetUsage();
			var colours = new ServiceManager().GetColours();
			foreach (String c in colours.Keys)
			{
				pickerColour.Items.Add(c);
			}
			pickerCarMake.ItemsSource = new ServiceManager().GetMakes();

			

			pickerColour.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerColour.SelectedIndex == -1)
				{
					boxColour.Color = Color.Default;
				}
				else
				{
					var colourString = pickerColour.Items[pickerColour.SelectedIndex];
					boxColour.Color = colours[colourString];
					boxColour.IsVisible = true;
				}
			};

			pickerCarMake.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerCarMake.SelectedIndex == -1)
				{

				}
				else
				{
					var make = pickerCarMake.Items[pickerCarMake.SelectedIndex];
					pickerCarModel.ItemsSource = new ServiceManager().GetModelsByMake(make);

				}
			};

			pickerProduct.SelectedIndexChanged += (sender, args) =>
			{
				if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
				{
					pickerVehicleSize.IsVisible = true;
					lblVehicleSize.IsVisible = true;
					txtVehicleValue.IsVisible = false;
					lblVehicleValue.IsVisible = false;
				}
				else
				{
					pickerVehicleSize.IsVisible = false;
					lblVehicleSize.IsVisible = false;
					txtVehicleValue.IsVisible = true;
					lblVehicleValue.IsVisible = true;
				}
			};
		}


		/// <summary>
		/// Validates, copies picker choices into Vehicle, checks the connection, posts the vehicle
		/// and then routes by product. The early exits after validation leave Vehicle holding
		/// whatever was already copied into it.
		/// </summary>
		async void OnSubmit(object sender, EventArgs e)
		{
			if (!ValidateControls())
			{
				return;
			}

			Vehicle.Product = pickerProduct.Items[pickerProduct.SelectedIndex];
			// Invariant culture with a fixed slash pattern, so the year, two-digit month and
			// two-digit day come out the same whatever the device culture.
			Vehicle.CommencementDate = commencementDate.Date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
			Vehicle.Make = pickerCarMake.Items[pickerCarMake.SelectedIndex];
			Vehicle.Model = pickerCarModel.Items[pickerCarModel.SelectedIndex];
			Vehicle.Colour = pickerColour.Items[pickerColour.SelectedIndex];

			// check if they have picked 3rd party to gro straight to payment
			if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
			{
				// Size is only copied for third-party cover; for other products any VehicleSize
				// already on the object stays as it was.
				Vehicle.VehicleSize = pickerVehicleSize.Items[pickerVehicleSize.SelectedIndex];
			}
			

			// Usage is only required for products other than third-party, so it is copied only
			// when something is chosen.
			if (pickerUsage.SelectedIndex != -1)
				Vehicle.Usage = pickerUsage.Items[pickerUsage.SelectedIndex];

			if (!CrossConnectivity.Current.IsConnected)
			{
				await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
				return;
			}

			// Spaces are stripped before posting, e.g. "AB 12 CD" becomes "AB12CD"; validation has
			// already ensured the value is not empty.
			Vehicle.RegistrationNumber = Vehicle.RegistrationNumber.Replace(" ", "");

			try
			{
				// The overlay is hidden again once the next page has been pushed, and on the error
				// paths.
				overlay.IsVisible = true;

				var httpClient = new System.Net.Http.HttpClient();
				var jsonData = JsonConvert.SerializeObject(Vehicle);
				var content = new System.Net.Http.ByteArrayContent(Encoding.UTF8.GetBytes(jsonData));
				content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
				// The endpoint is the shared base URL with VehicleInfo appended; a non-success
				// status shows its reason phrase and keeps the user on this page.
				var response = await httpClient.PostAsync(ServiceManager._url + "VehicleInfo", content);
				if (!response.IsSuccessStatusCode)
				{
					await DisplayAlert("Error", response.ReasonPhrase, "Ok");
					overlay.IsVisible = false;
					return;
				}

				var jsonContent = response.Content.ReadAsStringAsync().Result;

				// Third-party cover skips the installment step and does not use the response body;
				// other products expect the body to deserialize as Installments for the image
				// page.
				if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
				{
					await Navigation.PushAsync(new VehiclePaymentInfoPage(Vehicle));
					overlay.IsVisible = false;
					return;
				}

				var pricing = JsonConvert.DeserializeObject<Installments>(jsonContent);
				await Navigation.PushAsync(new VehicleImagePage(pricing, Vehicle, false, null));
				overlay.IsVisible = false;


			}
			catch (Exception ex)
			{
				// Any failure while posting, reading, deserializing or navigating ends here and
				// hides the overlay so the form can be used again.
				await DisplayAlert("Unexpected Error", ex.Message, "Ok");
				overlay.IsVisible = false;
				return;
			}
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, showing one alert for it; the
		/// alerts are not awaited, so the method returns false while the alert is still open.
		/// </summary>
		bool ValidateControls()
		{
			if (String.IsNullOrEmpty(Vehicle.RegistrationNumber))
			{
				DisplayAlert("Validation Error", "Enter Registration", "Ok");
				return false;
			}
			if (String.IsNullOrEmpty(Vehicle.ChasisNumber))
			{
				DisplayAlert("Validation Error", "Enter Chassis Number", "Ok");
				return false;
			}
			// Exactly 17 characters are required, so for example 16 or 18 characters fail.
			if (Vehicle.ChasisNumber.Length != 17)
			{
				DisplayAlert("Validation Error", "Chassis Number must be 17 digits", "Ok");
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
			if (pickerColour.SelectedIndex == -1)
			{
				DisplayAlert("Validation Error", "Select Colour", "Ok");
				return false;
			}
			if (pickerProduct.SelectedIndex == -1)
			{
				DisplayAlert("Validation Error", "Select a Product", "Ok");
				return false;
			}
			if (pickerProduct.SelectedIndex == new ServiceManager()._thirdParty)
			{
				if (pickerVehicleSize.SelectedIndex == -1)
				{
					DisplayAlert("Validation Error", "Select a Vehicle Size", "Ok");
					return false;
				}

			}
			else
			{
				if (String.IsNullOrEmpty(txtVehicleValue.Text))
				{
					DisplayAlert("Validation Error", "Enter Vehicle Value", "Ok");
					return false;
				}

				// Parsing uses the device's current culture; text that fails to parse, such as
				// "abc", gets the same minimum-value message as a number below
				// _minimumVehicleValue.
				if (!Double.TryParse(txtVehicleValue.Text, out double vehicleValue) || vehicleValue < new ServiceManager()._minimumVehicleValue)
				{
					DisplayAlert("Validation Error", "Vehicle value cannot be less then " + new ServiceManager()._minimumVehicleValue, "Ok");
					return false;
				}
				if (pickerUsage.SelectedIndex == -1)
				{
					DisplayAlert("Validation Error", "Select a Vehicle Usage", "Ok");
					return false;
				}

			}

			return true;
		}

		/// <summary>
		/// Sets the third-party or standard layout from the selected product item, mirroring what
		/// the product handler does by index.
		/// </summary>
		void HideAppropriateFields()
		{
			if (pickerProduct.SelectedItem == (object)"3rd Party")
			{
				pickerVehicleSize.IsVisible = true;
				lblVehicleSize.IsVisible = true;
				txtVehicleValue.IsVisible = false;
				lblVehicleValue.IsVisible = false;
			}
			else
			{
				pickerVehicleSize.IsVisible = false;
				lblVehicleSize.IsVisible = false;
				txtVehicleValue.IsVisible = true;
				lblVehicleValue.IsVisible = true;
			}
		}

		/// <summary>
		/// Opens the help page on top of this one.
		/// </summary>
		async void Help_Clicked(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new HelpPage());
		}
	}
}
