// Stands in for Plugin.Fingerprint: the fingerprint reader; NextAuthenticated is what the next touch answers.
using System.Threading.Tasks;

namespace Plugin.Fingerprint.Abstractions
{
    public class FingerprintAuthenticationResult
    {
        public bool Authenticated { get; set; }
    }
}

namespace Plugin.Fingerprint
{
    using Plugin.Fingerprint.Abstractions;

    public class DeviceFingerprint
    {
        public bool NextAuthenticated { get; set; } = true;

        /// <summary>
        /// Always true here; the real plugin checks the device's sensor and enrolled fingerprints.
        /// </summary>
        public Task<bool> IsAvailableAsync() => Task.FromResult(true);

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(string reason) =>
            Task.FromResult(new FingerprintAuthenticationResult { Authenticated = NextAuthenticated });
    }

    public static class CrossFingerprint
    {
        public static DeviceFingerprint Current { get; } = new DeviceFingerprint();
    }
}
