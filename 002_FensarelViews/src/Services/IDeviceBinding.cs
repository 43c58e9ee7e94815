namespace Fensarel.Services
{
    /// <summary>
    /// Binds a request to this device: a fingerprint of the device's identity under a salt.
    /// </summary>
    public interface IDeviceBinding
    {
        string GetFingerPrint(string salt);
    }
}
