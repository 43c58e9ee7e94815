/*
 * Holds a test screen whose handlers open a help page, fetch notifications from the service's
 * Notification endpoint and show a demo action sheet. The same fetch appears in LoadNotifications
 * and in PayViaCard. Each waits on the HTTP call with .Result and shows the reason phrase when the
 * status is not a success. Otherwise it deserializes the JSON body into an ObservableCollection of
 * Notification. A static helper turns an MD5 digest of a string into lowercase hex.
 */
using Fensarel.Models;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Text;
using Fensarel.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Resources;
using System.Security.Cryptography;

namespace Fensarel
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage:ContentPage
    {
        public TestPage()
        {
            InitializeComponent();
            Title = "Test Page";
        }

        private async void Help_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Views.Others.HelpPage());
        }

        void LoadNotifications()
        {
            // Any exception from the request, the status check or deserialization is caught by the
            // empty handler below and dropped, so the method returns silently.
            try
            {
                var client = new HttpClient();
                var uri = ServiceManager._url + "Notification";
                var response = client.GetAsync(uri).Result; if (!response.IsSuccessStatusCode)
                {
                    DisplayAlert("Error", response.ReasonPhrase, "Ok");
                    return;
                }
                var content = response.Content.ReadAsStringAsync().Result;
                var notifications = JsonConvert.DeserializeObject<ObservableCollection<Notification>>(content); 

            }
            catch (Exception)
            {
            }
        }

        static string GetMd5Hash(MD5 md5Hash, string input)
        {

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));
            var sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // Format "x2" writes each byte as two lowercase hex digits with a leading zero
                // where needed, so byte 10 becomes "0a" and a 16-byte MD5 digest yields a
                // 32-character string.
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }

        /// <summary>
        /// Unlike LoadNotifications, nothing here catches a failed request, and it runs in an async void
        /// handler.
        /// </summary>
        public async void PayViaCard(object sender, EventArgs e)
        {
            
            var client = new HttpClient();
            var uri = ServiceManager._url + "Notification";
            var response = client.GetAsync(uri).Result; if (!response.IsSuccessStatusCode)
            {
                DisplayAlert("Error", response.ReasonPhrase, "Ok");
                return;
            }
            var content = response.Content.ReadAsStringAsync().Result;
            var notifications = JsonConvert.DeserializeObject<ObservableCollection<Notification>>(content);

            LifeEIP eip = new LifeEIP();
            eip.Surname = "Sampleton";

            // The cancel and destruction arguments are null, so the sheet offers only the two
            // named buttons, and the next alert shows the tapped button's text.
            var answer = await DisplayActionSheet("Continue using app as:", null, null, "Jane", "New User");
            await DisplayAlert("Success", answer, "Ok");
        }
    
    }
}
