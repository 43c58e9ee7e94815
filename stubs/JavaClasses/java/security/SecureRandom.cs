// Stand-in for Java's java.security.SecureRandom: BouncyCastle's SecureRandom under the Java name.
namespace java.security
{
    public class SecureRandom : Org.BouncyCastle.Security.SecureRandom
    {
    }
}
