// Stand-in for BouncyCastle's Java interface org.bouncycastle.math.ec.ECConstants (repackaged under bc/): the small BigInteger constants.
namespace bc.org.bouncycastle.math.ec
{
    public interface ECConstants
    {
        public static readonly java.math.BigInteger ZERO = Bc.J(Org.BouncyCastle.Math.BigInteger.Zero);
        public static readonly java.math.BigInteger ONE = Bc.J(Org.BouncyCastle.Math.BigInteger.One);
        public static readonly java.math.BigInteger TWO = Bc.J(Org.BouncyCastle.Math.BigInteger.Two);
        public static readonly java.math.BigInteger THREE = Bc.J(Org.BouncyCastle.Math.BigInteger.Three);
        public static readonly java.math.BigInteger FOUR = Bc.J(Org.BouncyCastle.Math.BigInteger.Four);
    }
}
