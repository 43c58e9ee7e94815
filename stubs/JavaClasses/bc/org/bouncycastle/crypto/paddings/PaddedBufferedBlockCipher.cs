// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.paddings.PaddedBufferedBlockCipher (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.crypto.paddings
{
    public class PaddedBufferedBlockCipher : BufferedBlockCipher
    {
        // As Java's one-argument form: PKCS7 padding.
        public PaddedBufferedBlockCipher(BlockCipher cipher)
            : base(new Org.BouncyCastle.Crypto.Paddings.PaddedBufferedBlockCipher(BlockCipherAdapter.Of(cipher), new Org.BouncyCastle.Crypto.Paddings.Pkcs7Padding())) { }
    }
}
