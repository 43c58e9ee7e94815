/*
 * Looks up a life policy by its number and opens a payment renewal page for it. OnSubmit validates
 * the entry, checks connectivity, then posts the number as JSON to the LifePolicyQuery endpoint
 * under ServiceManager._url. It reads the result list and pushes LifePaymentRenewalPage with its
 * first item and "Life". The overlay is shown once the request starts and hidden on every exit
 * after that.
 */
using Fensarel.Models.ClientL;
using Fensarel.Services;
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Renewal
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LifeRenewalPage : ContentPage
	{
		public LifeRenewalPage()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Exceptions thrown inside the try block are shown as an alert instead of propagating.
		/// </summary>
		public async void OnSubmit(object sender, EventArgs e)
		{
			if (!ValidateControls())
				return;

			if (!CrossConnectivity.Current.IsConnected)
			{
				await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");

				return;
			}

			try
			{
				overlay.IsVisible = true;

				var policyQuery = new { policyno = txtPolicyNo.Text };

				HttpClient httpClient = new HttpClient();

				// The body is {"policyno":"..."} holding the entered text.
				var json = JsonConvert.SerializeObject(policyQuery);
				var content = new ByteArrayContent(Encoding.UTF8.GetBytes(json));
				content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

				var url = ServiceManager._url + "LifePolicyQuery";
				HttpResponseMessage response = await httpClient.PostAsync(url, content);

				if (!response.IsSuccessStatusCode)
				{
					await DisplayAlert("Error", response.ReasonPhrase, "Ok");

					overlay.IsVisible = false;

					return;
				}

				var responseJson = response.Content.ReadAsStringAsync().Result;

				overlay.IsVisible = false;

				var tqResults = JsonConvert.DeserializeObject<List<TqLifeResult>>(responseJson);

				// When the list is empty, FirstOrDefault passes null to the next page.
				await Navigation.PushAsync(new LifePaymentRenewalPage(tqResults.FirstOrDefault(), "Life"));
			}
			catch (Exception ex)
			{
				await DisplayAlert("Error", ex.Message, "Ok");
				overlay.IsVisible = false;
			}
		}

		bool ValidateControls()
		{
			if (String.IsNullOrEmpty(txtPolicyNo.Text))
			{
				// The alert is not awaited, so false returns while it is still showing.
				DisplayAlert("Validation Error", "Enter Policy Number", "Ok");
				return false;
			}

			return true;
		}
	}
}
