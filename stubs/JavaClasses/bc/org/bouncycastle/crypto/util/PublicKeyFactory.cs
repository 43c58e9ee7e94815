// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.util.PublicKeyFactory (repackaged under bc/), over the served BouncyCastle's.
using bc.org.bouncycastle.crypto.@params;

namespace bc.org.bouncycastle.crypto.util
{
    public class PublicKeyFactory
    {
        public PublicKeyFactory() { }

        public static AsymmetricKeyParameter createKey(byte[] keyInfoData) =>
            AsymmetricKeyParameter.Of(Bc.Do(() => Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(keyInfoData)));

        public static AsymmetricKeyParameter createKey(java.io.InputStream inStr) =>
            AsymmetricKeyParameter.Of(Bc.Do(() => Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(inStr.stream)));
    }
}
