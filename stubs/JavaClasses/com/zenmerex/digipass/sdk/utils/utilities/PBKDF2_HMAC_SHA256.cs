// Stand-in for the utilities SDK's Java class PBKDF2_HMAC_SHA256: PBKDF2 with HMAC-SHA256 (own code over BouncyCastle).
using Org.BouncyCastle.Crypto.Digests;

namespace com.zenmerex.digipass.sdk.utils.utilities
{
    public class PBKDF2_HMAC_SHA256
    {
        public byte[] generateDerivedKey(byte[] password, byte[] salt, int iterationCount, int keyLength)
        {
            if (password == null || salt == null) throw new java.lang.NullPointerException("password and salt are required");
            if (iterationCount < 1 || keyLength < 1) throw new java.lang.IllegalArgumentException("iteration count and key length must be positive");
            return UtilitiesSDK.Pbkdf2(new Sha256Digest(), password, salt, iterationCount, keyLength);
        }
    }
}
