// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.paddings.PKCS7Padding (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.crypto.paddings
{
    public class PKCS7Padding
    {
        readonly Org.BouncyCastle.Crypto.Paddings.Pkcs7Padding p = new Org.BouncyCastle.Crypto.Paddings.Pkcs7Padding();

        public PKCS7Padding() { }

        // PKCS7 padding uses no randomness.
        public virtual void init(java.security.SecureRandom random) => p.Init(null);
        public virtual string getPaddingName() => p.PaddingName;
        public virtual int addPadding(byte[] @in, int inOff) => Bc.Do(() => p.AddPadding(@in, inOff));
        public virtual int padCount(byte[] @in) => Bc.Do(() => p.PadCount(@in));
    }
}
