using System;
using System.Security.Cryptography;
using System.Text;

namespace Fensarel.Services.Payment
{
    /// <summary>
    /// Encrypts a card charge for the card gateway ("3DES-24"): Triple DES in ECB mode with PKCS7
    /// padding, the result sent as base64.
    /// </summary>
    public class RavePaymentDataEncryption
    {
        /// <summary>
        /// The 24-character key: the first 12 characters of the secret key followed by the last 12
        /// hex digits (lowercase) of the secret key's MD5.
        /// </summary>
        public string GetEncryptionKey(string secretKey)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(secretKey));
                var hex = BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                return secretKey.Substring(0, 12) + hex.Substring(hex.Length - 12);
            }
        }

        public string EncryptData(string key, string data)
        {
            using (var des = TripleDES.Create())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                var bytes = Encoding.UTF8.GetBytes(data);
                using (var encryptor = des.CreateEncryptor())
                {
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
                }
            }
        }
    }
}
