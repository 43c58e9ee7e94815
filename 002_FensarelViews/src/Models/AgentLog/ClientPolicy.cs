/*
 * Describes one policy in an agent's client list, with the client's mobile number nested in
 * ClientInfo; premium and cover dates stay as text.
 */
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Fensarel.Models.AgentLog
{
    public class ClientPolicy
    {
        public string PolicyNo { get; set; }
        public string premium { get; set; }
        public string coverFrom { get; set; }
        public string coverTo { get; set; }
        public string Product { get; set; }
        public string RegNo { get; set; }
        public string Telephone { get; set; }
        public ClientInfo client { get; set; }

        /// <summary>
        /// Icon is set on the device for display and is skipped when Newtonsoft reads or writes
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public ImageSource Icon { get; set; }
    }

    public class ClientInfo
    {
        public string MobileNumber { get; set; }
    }
}
