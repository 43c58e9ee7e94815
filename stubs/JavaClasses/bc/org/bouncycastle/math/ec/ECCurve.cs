// Stand-in for BouncyCastle's Java class org.bouncycastle.math.ec.ECCurve and its Fp and F2m curves (repackaged under bc/), over the served BouncyCastle's curves.
using BigInteger = java.math.BigInteger;
using E = Org.BouncyCastle.Math.EC;

namespace bc.org.bouncycastle.math.ec
{
    /// <summary>
    /// Java's ECCurve also has getOrder, getCofactor and importPoint, which this stub lacks; here
    /// only the F2m curve gives order and cofactor, through getN and getH.
    /// </summary>
    public abstract class ECCurve
    {
        internal E.ECCurve c;

        public ECCurve() { }

        public virtual ECFieldElement getA() => ECFieldElement.Of(c.A, c);
        public virtual ECFieldElement getB() => ECFieldElement.Of(c.B, c);
        public virtual int getFieldSize() => c.FieldSize;
        public virtual ECPoint getInfinity() => ECPoint.Of(c.Infinity, this, false);
        public virtual ECFieldElement fromBigInteger(BigInteger x) => ECFieldElement.Of(Bc.Do(() => c.FromBigInteger(Bc.B(x))), c);

        public virtual ECPoint createPoint(BigInteger x, BigInteger y, bool withCompression) =>
            ECPoint.Of(Bc.Do(() => c.CreatePoint(Bc.B(x), Bc.B(y))), this, withCompression);

        // A compressed encoding (02/03) gives a point that encodes compressed, as in Java.
        public virtual ECPoint decodePoint(byte[] encoded) =>
            Bc.Do(() => ECPoint.Of(c.DecodePoint(encoded), this, encoded[0] == 2 || encoded[0] == 3));

        public class Fp : ECCurve
        {
            public Fp(BigInteger q, BigInteger a, BigInteger b) { c = Bc.Do(() => new E.FpCurve(Bc.B(q), Bc.B(a), Bc.B(b), null, null)); }

            public virtual BigInteger getQ() => Bc.J(c.Field.Characteristic);
        }

        public class F2m : ECCurve
        {
            public F2m(int m, int k, BigInteger a, BigInteger b) : this(m, k, 0, 0, a, b, null, null) { }
            public F2m(int m, int k, BigInteger a, BigInteger b, BigInteger n, BigInteger h) : this(m, k, 0, 0, a, b, n, h) { }
            public F2m(int m, int k1, int k2, int k3, BigInteger a, BigInteger b) : this(m, k1, k2, k3, a, b, null, null) { }
            public F2m(int m, int k1, int k2, int k3, BigInteger a, BigInteger b, BigInteger n, BigInteger h)
            {
                c = Bc.Do(() => new E.F2mCurve(m, k1, k2, k3, Bc.B(a), Bc.B(b), Bc.B(n), Bc.B(h)));
            }

            E.F2mCurve f => (E.F2mCurve)c;
            public virtual int getM() => f.M;
            public virtual int getK1() => f.K1;
            public virtual int getK2() => f.K2;
            public virtual int getK3() => f.K3;
            public virtual BigInteger getN() => Bc.J(c.Order);
            public virtual BigInteger getH() => Bc.J(c.Cofactor);
            public virtual bool isTrinomial() => f.IsTrinomial();
            public virtual bool isKoblitz() => f.IsKoblitz;
        }
    }
}
