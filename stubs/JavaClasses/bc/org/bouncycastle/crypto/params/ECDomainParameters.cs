// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.params.ECDomainParameters (repackaged under bc/), over the served BouncyCastle's.
using bc.org.bouncycastle.math.ec;
using BigInteger = java.math.BigInteger;

namespace bc.org.bouncycastle.crypto.@params
{
    public class ECDomainParameters : ECConstants
    {
        readonly Org.BouncyCastle.Crypto.Parameters.ECDomainParameters p;
        readonly ECCurve curve;
        readonly ECPoint G;

        public ECDomainParameters(ECCurve curve, ECPoint G, BigInteger n) : this(curve, G, n, ECConstants.ONE, null) { }
        public ECDomainParameters(ECCurve curve, ECPoint G, BigInteger n, BigInteger h) : this(curve, G, n, h, null) { }
        public ECDomainParameters(ECCurve curve, ECPoint G, BigInteger n, BigInteger h, byte[] seed)
        {
            this.curve = curve;
            this.G = G;
            p = Bc.Do(() => new Org.BouncyCastle.Crypto.Parameters.ECDomainParameters(curve.c, G.p, Bc.B(n), Bc.B(h), seed));
        }

        public virtual ECCurve getCurve() => curve;
        public virtual ECPoint getG() => G;
        public virtual BigInteger getN() => Bc.J(p.N);
        public virtual BigInteger getH() => Bc.J(p.H);
        public virtual byte[] getSeed() => p.GetSeed();
    }
}
