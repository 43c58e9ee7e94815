// Stand-in for BouncyCastle's Java class org.bouncycastle.math.ec.ECFieldElement and its Fp and F2m elements (repackaged under bc/), over the served BouncyCastle's field elements.
using BigInteger = java.math.BigInteger;
using E = Org.BouncyCastle.Math.EC;

namespace bc.org.bouncycastle.math.ec
{
    /// <summary>
    /// Java's ECFieldElement also has isZero, addOne and getEncoded, which this stub lacks.
    /// </summary>
    public abstract class ECFieldElement : ECConstants
    {
        internal E.ECFieldElement e;
        internal Org.BouncyCastle.Math.BigInteger q;

        public ECFieldElement() { }

        internal static ECFieldElement Of(E.ECFieldElement e, E.ECCurve c) => Of(e, c.Field.Characteristic);
        internal static ECFieldElement Of(E.ECFieldElement e, Org.BouncyCastle.Math.BigInteger q) =>
            e == null ? null : e is E.F2mFieldElement ? new F2m(e) : new Fp(e, q);
        ECFieldElement W(System.Func<E.ECFieldElement> f) => Of(Bc.Do(f), q);

        public virtual BigInteger toBigInteger() => Bc.J(e.ToBigInteger());
        public virtual string getFieldName() => e.FieldName;
        public virtual int getFieldSize() => e.FieldSize;
        public virtual ECFieldElement add(ECFieldElement b) => W(() => e.Add(b.e));
        public virtual ECFieldElement subtract(ECFieldElement b) => W(() => e.Subtract(b.e));
        public virtual ECFieldElement multiply(ECFieldElement b) => W(() => e.Multiply(b.e));
        public virtual ECFieldElement divide(ECFieldElement b) => W(() => e.Divide(b.e));
        public virtual ECFieldElement negate() => W(e.Negate);
        public virtual ECFieldElement square() => W(e.Square);
        public virtual ECFieldElement invert() => W(e.Invert);
        public virtual ECFieldElement sqrt() => W(e.Sqrt);

        public class Fp : ECFieldElement
        {
            public Fp(BigInteger q, BigInteger x) : this(Bc.Do(() => new E.FpCurve(Bc.B(q), Org.BouncyCastle.Math.BigInteger.Zero, Org.BouncyCastle.Math.BigInteger.Zero, null, null).FromBigInteger(Bc.B(x))), Bc.B(q)) { }
            internal Fp(E.ECFieldElement e, Org.BouncyCastle.Math.BigInteger q) { this.e = e; this.q = q; }

            public virtual BigInteger getQ() => Bc.J(q);
        }

        public class F2m : ECFieldElement
        {
            public F2m(int m, int k, BigInteger x) : this(m, k, 0, 0, x) { }
            public F2m(int m, int k1, int k2, int k3, BigInteger x)
                : this(Bc.Do(() => new E.F2mCurve(m, k1, k2, k3, Org.BouncyCastle.Math.BigInteger.Zero, Org.BouncyCastle.Math.BigInteger.Zero, null, null).FromBigInteger(Bc.B(x)))) { }
            internal F2m(E.ECFieldElement e) { this.e = e; }

            E.F2mFieldElement f => (E.F2mFieldElement)e;
            public virtual int getM() => f.M;
            public virtual int getK1() => f.K1;
            public virtual int getK2() => f.K2;
            public virtual int getK3() => f.K3;
            public virtual int getRepresentation() => f.Representation;

            public static void checkFieldElements(ECFieldElement a, ECFieldElement b) => Bc.Do(() => E.F2mFieldElement.CheckFieldElements(a.e, b.e));
        }
    }
}
