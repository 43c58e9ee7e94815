/*
 * The constructor sets the public key it is given, a new reference and a device hash; the card,
 * amount, PIN and email fields are left for callers to fill.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Fensarel.Models.Payment
{
    /// <summary>
    /// The card charge sent (encrypted) to the card gateway. Each instance carries a fresh
    /// transaction reference and this device's fingerprint.
    /// </summary>
    public class CardPaymentDetails
    {
        public CardPaymentDetails(string publicKey)
        {
            PBFPubKey = publicKey;
            // A GUID in "N" form is 32 hex digits; keeping the first 16, upper-cased after "MOB-",
            // gives a 20-character reference.
            txRef = "MOB-" + Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant();
            using (var md5 = MD5.Create())
            {
                // MD5 of the machine name and OS version joined by "|": 16 bytes, shown as 32
                // lowercase hex digits without dashes.
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.OSVersion));
                device_fingerprint = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        public string PBFPubKey { get; set; }
        public string cardno { get; set; }
        public string cvv { get; set; }
        public string amount { get; set; }
        public string expiryyear { get; set; }
        public string expirymonth { get; set; }
        public string pin { get; set; }
        public string email { get; set; }
        public string txRef { get; set; }
        public string device_fingerprint { get; set; }
    }
}
