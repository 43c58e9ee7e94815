// Stand-in for BouncyCastle's Java class org.bouncycastle.math.ec.ECPoint and its Fp and F2m points (repackaged under bc/), over the served BouncyCastle's points.
using BigInteger = java.math.BigInteger;
using E = Org.BouncyCastle.Math.EC;

namespace bc.org.bouncycastle.math.ec
{
    public abstract class ECPoint
    {
        internal E.ECPoint p;
        internal ECCurve c;
        public bool d; // withCompression: the form getEncoded writes

        public ECPoint(ECCurve curve, ECFieldElement x, ECFieldElement y)
        {
            if ((x == null) != (y == null))
                throw new java.lang.IllegalArgumentException("Exactly one of the field elements is null");
            c = curve;
            // A null curve throws here, even for the point at infinity, unlike BouncyCastle's Java
            // ECPoint, which keeps a null curve without reading from it.
            p = x == null ? curve.c.Infinity : Bc.Do(() => curve.c.CreatePoint(x.e.ToBigInteger(), y.e.ToBigInteger()));
        }
        internal ECPoint(E.ECPoint p, ECCurve c, bool d) { this.p = p; this.c = c; this.d = d; }

        internal static ECPoint Of(E.ECPoint p, ECCurve c, bool d) =>
            p == null ? null : p.Curve is E.AbstractF2mCurve ? new F2m(p, c, d) : new Fp(p, c, d);
        ECPoint W(System.Func<E.ECPoint> f) => Of(Bc.Do(f), c, d);

        public virtual ECCurve getCurve() => c;
        public virtual bool isCompressed() => d;
        public virtual bool isInfinity() => p.IsInfinity;
        public virtual ECFieldElement getX() => ECFieldElement.Of(p.Normalize().AffineXCoord, p.Curve);
        public virtual ECFieldElement getY() => ECFieldElement.Of(p.Normalize().AffineYCoord, p.Curve);
        public virtual ECPoint multiply(BigInteger k)
        {
            if (k != null && k.value.SignValue < 0)
                throw new java.lang.IllegalArgumentException("The multiplicator cannot be negative");
            return W(() => p.Multiply(Bc.B(k)));
        }
        public virtual ECPoint add(ECPoint b) => W(() => p.Add(b.p));
        public virtual ECPoint subtract(ECPoint b) => W(() => p.Subtract(b.p));
        public virtual ECPoint negate() => W(p.Negate);
        public virtual ECPoint twice() => W(p.Twice);
        public virtual byte[] getEncoded() => p.GetEncoded(d);

        public class Fp : ECPoint
        {
            public Fp(ECCurve curve, ECFieldElement x, ECFieldElement y) : this(curve, x, y, false) { }
            public Fp(ECCurve curve, ECFieldElement x, ECFieldElement y, bool withCompression) : base(curve, x, y) { d = withCompression; }
            internal Fp(E.ECPoint p, ECCurve c, bool d) : base(p, c, d) { }
        }

        public class F2m : ECPoint
        {
            public F2m(ECCurve curve, ECFieldElement x, ECFieldElement y) : this(curve, x, y, false) { }
            public F2m(ECCurve curve, ECFieldElement x, ECFieldElement y, bool withCompression) : base(curve, Checked(curve, x, y), y) { d = withCompression; }
            internal F2m(E.ECPoint p, ECCurve c, bool d) : base(p, c, d) { }

            // As Java's F2m point: x, y and the curve's a must be elements of one F2m field.
            static ECFieldElement Checked(ECCurve curve, ECFieldElement x, ECFieldElement y)
            {
                if (x != null && y != null)
                {
                    ECFieldElement.F2m.checkFieldElements(x, y);
                    ECFieldElement.F2m.checkFieldElements(x, curve.getA());
                }
                return x;
            }

            public virtual F2m addSimple(F2m b) => (F2m)add(b);
            public virtual F2m subtractSimple(F2m b) => (F2m)subtract(b);
        }
    }
}
