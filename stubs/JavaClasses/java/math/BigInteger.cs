// Stand-in for Java's java.math.BigInteger, over BouncyCastle's BigInteger.
namespace java.math
{
    /// <summary>
    /// Unlike Java's, this BigInteger only parses and prints: no arithmetic.
    /// </summary>
    public class BigInteger
    {
        public readonly Org.BouncyCastle.Math.BigInteger value;

        public BigInteger(Org.BouncyCastle.Math.BigInteger value) { this.value = value; }
        public BigInteger(string val) : this(new Org.BouncyCastle.Math.BigInteger(val)) { }
        public BigInteger(string val, int radix) : this(new Org.BouncyCastle.Math.BigInteger(val, radix)) { }

        public string toString() => value.ToString();
        public string toString(int radix) => value.ToString(radix);
        public override string ToString() => value.ToString();
    }
}
