/*
 * Shows one client policy's details and sends the user on to claim, renewal, statement or help
 * pages. The constructor takes the value after the colon in each "label: value" field of the
 * incoming policy, shows it in the labels and keeps it in a fresh ClientPolicy. It then enables
 * the claim and renewal buttons from keywords in the product name. For renewal, life and savings
 * policies are queried by policy number, and other policies by the client's mobile number, with
 * the result matched back by policy number. Both network paths show the overlay while waiting and
 * hide it again before returning or on error.
 */
using Fensarel.ViewModels;
using Fensarel.Services;
using Fensarel.Models.ClientL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Fensarel.Models.AgentLog;
using Plugin.Connectivity;

namespace Fensarel.Views.Account
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PolicyDetailPage : ContentPage
	{
		/// <summary>
		/// Holds the copy built in the constructor, not the object passed in, so handlers read the
		/// values with their prefixes already removed.
		/// </summary>
		public ClientPolicy _clientPolicy { get; set; }
		public PolicyDetailPage(ClientPolicy clientPolicy)
		{

            InitializeComponent ();
		    Title = "POLICY DETAILS";
		    App.NavPage.BarBackgroundColor = Color.FromHex("#3C3C3C");
		    _clientPolicy = new ClientPolicy();
		    // The value after the only colon is kept, so "Policy No: ABC123" gives "ABC123". Text
		    // with no colon, or with more than one (such as "Date: 10:30"), does not split into
		    // exactly two parts and becomes empty. The chained assignment sets both the label and
		    // the copy.
		    _clientPolicy.PolicyNo = lblPolicyNo.Text= clientPolicy.PolicyNo.Split(':').Length== 2 ? clientPolicy.PolicyNo.Split(':')[1].Trim(): string.Empty;
		    _clientPolicy.coverFrom = lblDateIssued.Text= clientPolicy.coverFrom.Split(':').Length == 2 ? clientPolicy.coverFrom.Split(':')[1].Trim() : string.Empty;
		    _clientPolicy.coverTo = lblExpiryDate.Text= clientPolicy.coverTo.Split(':').Length == 2 ? clientPolicy.coverTo.Split(':')[1].Trim() : string.Empty;
		    _clientPolicy.premium = lblPremium.Text= clientPolicy.premium.Split(':').Length == 2 ? clientPolicy.premium.Split(':')[1].Trim() : string.Empty;
		    _clientPolicy.Product = lblProduct.Text = clientPolicy.Product.Split(':').Length == 2 ? clientPolicy.Product.Split(':')[1].Trim() : string.Empty;
		    // RegNo is used as it is, with no prefix removed; when it is absent, the registration
		    // caption is hidden instead.
		    if (clientPolicy.RegNo != null)
		    {
		        _clientPolicy.RegNo= lblReg.Text = clientPolicy.RegNo;
		    }
		    else
		    {
                lblRegLabel.IsVisible = false;   
		    }
		    // The mobile number becomes the lookup key that LoadRenewalDetails sends to the
		    // server.
		    _clientPolicy.Telephone = clientPolicy.client.MobileNumber;
		    _clientPolicy.RegNo = clientPolicy.RegNo;
		    // The uppercased product name is checked, so claims are enabled for any product whose
		    // name contains "motor" or "third" in any letter case.
		    if (_clientPolicy.Product.ToUpper().Contains("MOTOR") || _clientPolicy.Product.ToUpper().Contains("THIRD"))
		    {
		        btnClaim.IsEnabled = true;
            }
            else
		    {
		        btnClaim.IsEnabled = false;
		    }
		    // Renewal is enabled for LIFE or MOTOR products; the SAVINGS check in Renew_Clicked
		    // only applies to names that also contain one of these words.
		    if (_clientPolicy.Product.ToUpper().Contains("LIFE") || _clientPolicy.Product.ToUpper().Contains("MOTOR"))
		    {
		        btnRenewal.IsEnabled = true;
		    }
		    else
		    {
		        btnRenewal.IsEnabled = false;
            }
		}

	    private async void Renew_Clicked(object sender, EventArgs e)
	    {
	        try
	        {
	            // LifeRenewal is async void and is not awaited, so this handler returns at once
	            // and that method shows its own alerts.
	            if (_clientPolicy.Product.ToUpper().Contains("LIFE") || _clientPolicy.Product.ToUpper().Contains("SAVINGS"))
	            {
	                LifeRenewal(_clientPolicy.PolicyNo);
	                return;
	            }
	            TqData result = await LoadRenewalDetails(_clientPolicy.Telephone );
	            if (result == null)
	            {
	                await DisplayAlert("Error", "Cannot retrieve renewal information at the moment, please try again later", "Ok");
	                return;
	            }
	            // A renewal date still in the future leads to the installment page with a label
	            // such as "Motor/Classic/KAA1" for a policy number containing "CLA". Any other
	            // date leads to the calculator. A date that cannot be parsed throws into the empty
	            // catch, so nothing is shown.
	            if (Convert.ToDateTime( result.RenewalDate) > DateTime.Now)
	            {
	                var productType = result.PolicyNo.Contains("CLA") ? "Classic" : "Premium";
	                var customerType = "Motor" + "/" + productType + "/" + result.regNo;
	                await Navigation.PushAsync(new Renewal.InstallmentDetailPage(result, result.ReferenceId, customerType));
	                return;
	            }
	            
                await Navigation.PushAsync(new Renewal.RenewalCalculatorPage(result));
            }
	        catch (Exception)
	        {
	        }
	    }

	    private async void Claim_Clicked(object sender, EventArgs e)
	    {
	       // Compares the stripped expiry text, parsed as a date, with the current time; an expiry
	       // already past blocks the claim.
	       if(Convert.ToDateTime(_clientPolicy.coverTo) < DateTime.Now)
	       {
	            await DisplayAlert("Error", "Sorry, you cannot report a claim on a lapsed policy", "Ok");
	            return;
	        }
            await Navigation.PushAsync( new Fensarel.Views.Claims.ClaimsFormPage( _clientPolicy));
	    }

	    private async void Statement_Clicked(object sender, EventArgs e)
	    {
            // The label text is the same stripped policy number held in _clientPolicy.
            await Navigation.PushAsync(new StatementPage(lblPolicyNo.Text));
	    }

	    /// <summary>
	    /// Returns null when offline, on a non-success status, on any exception, or when no policy
	    /// matches; the first two cases also show their own alert before the caller's error alert.
	    /// </summary>
	    private async Task<TqData> LoadRenewalDetails(string telephone)
	    {

	        if (!CrossConnectivity.Current.IsConnected )
	        {
	            await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
	            return null;
	        }
	        try
	        {

                TrackMotorViewModel request = new TrackMotorViewModel();
                // The mobile number goes in the Email field with an empty registration number; the
                // response is read as a list of the client's policies.
                request.Email = telephone;
                request.RegistrationNumber = "";
                overlay.IsVisible = true;

                HttpClient httpClient = new HttpClient();
                String url = ServiceManager._url + "ClientLogin";
                string jsonObj = JsonConvert.SerializeObject(request);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(jsonObj));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await httpClient.PostAsync(url, content);
                if (!response.IsSuccessStatusCode)
	            {
	                await DisplayAlert("Error", response.ReasonPhrase, "Ok");
	                overlay.IsVisible = false;
	                return null;
	            }
	            var result = response.Content.ReadAsStringAsync();
                var policies = JsonConvert.DeserializeObject<List<TqData>>(result.Result);
	            overlay.IsVisible = false;

                // Uses exact string equality with the stripped policy number; Find gives null when
                // nothing matches.
                return policies.Find(_ => _.PolicyNo == _clientPolicy.PolicyNo);
	        }
	        catch
	        {
                overlay.IsVisible = false;
                return null;
	        }
	    }

        private async void LifeRenewal(string policyNo)
        {
            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayAlert("Connectivity", "Internet connectivity was not detected. Please Enable your Internet ", "Ok");
                return;
            }
            try
            {

                overlay.IsVisible = true;
                // Serialises to a body of the form {"PolicyNumber": "..."}.
                var policyNumber = new
                {
                    PolicyNumber = policyNo,
                };
                HttpClient httpClient = new HttpClient();

                string jsonObj = JsonConvert.SerializeObject(policyNumber);
                var content = new ByteArrayContent(Encoding.UTF8.GetBytes(jsonObj));
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                var response = await httpClient.PostAsync(ServiceManager._url + "LifePolicyQuery", content);
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    overlay.IsVisible = false;
                    return;
                }
                var result = response.Content.ReadAsStringAsync().Result;
                overlay.IsVisible = false;

                var lifePolicies = JsonConvert.DeserializeObject<List<TqLifeResult>>(result);
                // Only the first result is passed on; an empty list passes null to the renewal
                // page.
                await Navigation.PushAsync(new Renewal.LifePaymentRenewalPage(lifePolicies.FirstOrDefault(), "Life"));

            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "Ok");
                overlay.IsVisible = false;
            }
        }


        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Views.Others.HelpPage());
        }

    }
}
