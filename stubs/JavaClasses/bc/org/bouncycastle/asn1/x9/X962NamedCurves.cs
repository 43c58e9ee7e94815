// Stand-in for BouncyCastle's Java class org.bouncycastle.asn1.x9.X962NamedCurves (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.asn1.x9
{
    public class X962NamedCurves
    {
        public X962NamedCurves() { }

        public static java.util.Enumeration getNames() => new java.util.SequenceEnumeration(Org.BouncyCastle.Asn1.X9.X962NamedCurves.Names);
    }
}
