/*
 * Shows the motor claims for the telephone number stored in the application properties. The
 * constructor reads that number and, if it is present, starts an asynchronous fetch from the
 * claims service. Each fetched claim gets a readable approval status before the list becomes the
 * view's item source. Without a stored number, nothing is requested and the list stays empty.
 */
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Fensarel.Models;
using Newtonsoft.Json;
using System.Net.Http;
using Fensarel.Services;

namespace Fensarel.Views.Claims
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackMotorClaimPage : ContentPage
    {
        /// <summary>
        /// Set once after construction from the deserialized claims, then used as the ClaimsView
        /// item source. Reassigning it later raises no change notification, so the list only
        /// updates if ItemsSource is set again.
        /// </summary>
        public List<MotorClaim> MotorClaim { get; set; }

        string _telephone = string.Empty;
        public TrackMotorClaimPage()
        {
            InitializeComponent();
            if (Application.Current.Properties.ContainsKey("telephone"))
            {
                _telephone = Application.Current.Properties["telephone"].ToString();
            }
            else
            {
                return;
            }
            HttpClient client = new HttpClient();
            // LoadClaims is async void and not awaited, so the constructor returns before the
            // request finishes and cannot observe its failures.
            LoadClaims(client);
        }

        private async void LoadClaims(HttpClient client)
        {
            string json;
            try
            {
                json = await client.GetStringAsync(ServiceManager._url + "ClaimForm/" + _telephone);
            }
            catch (System.Exception)
            {
                await DisplayAlert("Alert", "Your claims could not be loaded", "Ok");
                return;
            }

            List<MotorClaim> claims = JsonConvert.DeserializeObject<List<MotorClaim>>(json);
            // A JSON body of null deserializes to null; an empty array gives an empty list, which
            // passes this check.
            if (claims == null)
            {
                this.DisplayAlert("Alert", "You currently have no claim", "Ok");
                return;
            }

            for (int e = 0; e < claims.Count; e++)
            {
                claims[e].ApprovalStatusText = new ServiceManager().GetApprovalStatus(claims[e].ApprovalStatus);
            }

            MotorClaim = claims;

            ClaimsView.ItemsSource = MotorClaim;               
        }
    }
}
