// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.generators.ECKeyPairGenerator (repackaged under bc/), over the served BouncyCastle's.
// Only what the binding binds: no init, so generateKeyPair answers as BouncyCastle's uninitialised generator does.
using bc.org.bouncycastle.math.ec;

namespace bc.org.bouncycastle.crypto.generators
{
    public class ECKeyPairGenerator : ECConstants
    {
        readonly Org.BouncyCastle.Crypto.Generators.ECKeyPairGenerator g = new Org.BouncyCastle.Crypto.Generators.ECKeyPairGenerator();

        public ECKeyPairGenerator() { }

        public virtual AsymmetricCipherKeyPair generateKeyPair()
        {
            var kp = Bc.Do(g.GenerateKeyPair);
            return new AsymmetricCipherKeyPair(Bc.P(kp.Public), Bc.P(kp.Private));
        }
    }
}
