// Stand-in for BouncyCastle's Java classes org.bouncycastle.crypto.params.AsymmetricKeyParameter, ECKeyParameters and
// ECPublicKeyParameters (repackaged under bc/), over the served BouncyCastle's keys.
using K = Org.BouncyCastle.Crypto.Parameters;

namespace bc.org.bouncycastle.crypto.@params
{
    public class AsymmetricKeyParameter : CipherParameters
    {
        internal readonly Org.BouncyCastle.Crypto.AsymmetricKeyParameter k;
        internal AsymmetricKeyParameter(Org.BouncyCastle.Crypto.AsymmetricKeyParameter k) { this.k = k; }

        // The Java class of the key's kind where the Java side has one.
        internal static AsymmetricKeyParameter Of(Org.BouncyCastle.Crypto.AsymmetricKeyParameter k) =>
            k is K.ECPublicKeyParameters ? new ECPublicKeyParameters(k) : new AsymmetricKeyParameter(k);
    }

    public class ECKeyParameters : AsymmetricKeyParameter
    {
        internal ECKeyParameters(Org.BouncyCastle.Crypto.AsymmetricKeyParameter k) : base(k) { }
    }

    public class ECPublicKeyParameters : ECKeyParameters
    {
        internal ECPublicKeyParameters(Org.BouncyCastle.Crypto.AsymmetricKeyParameter k) : base(k) { }
    }
}
