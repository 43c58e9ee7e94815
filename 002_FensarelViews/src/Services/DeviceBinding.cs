/*
 * The assembly-level Dependency attribute registers this class so Xamarin.Forms' DependencyService
 * can supply it as IDeviceBinding. It hashes the salt joined to the machine name with the SDK's
 * SHA-256 and returns the digest as hex text.
 */
using System;
using System.Text;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities;
using Fensarel.Services;

[assembly: Xamarin.Forms.Dependency(typeof(DeviceBinding))]
namespace Fensarel.Services
{
    /// <summary>
    /// The device fingerprint: hex SHA-256 of the salt followed by the device's name.
    /// </summary>
    public class DeviceBinding : IDeviceBinding
    {
        public string GetFingerPrint(string salt)
        {
            // A null salt concatenates as empty, so the hash then covers the machine name alone.
            var response = UtilitiesSDK.Hash(UtilitiesSDK.InterfaceConsts.HashSha256, Encoding.UTF8.GetBytes(salt + Environment.MachineName));
            // A failed hash throws with the SDK return code instead of returning an empty
            // fingerprint.
            if (response.ReturnCode != UtilitiesSDKReturnCodes.Success)
                throw new InvalidOperationException("Device fingerprint failed: " + response.ReturnCode);
            return UtilitiesSDK.BytesToHexa(response.GetOutputData());
        }
    }
}
