// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.BufferedBlockCipher (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.crypto
{
    public class BufferedBlockCipher
    {
        internal readonly Org.BouncyCastle.Crypto.BufferedBlockCipher b;

        /// <summary>
        /// Internal here, unlike Java's public BufferedBlockCipher(BlockCipher) constructor; Java's
        /// reset and processByte are missing too.
        /// </summary>
        internal BufferedBlockCipher(Org.BouncyCastle.Crypto.BufferedBlockCipher b) { this.b = b; }

        public virtual void init(bool forEncryption, CipherParameters @params) => Bc.Do(() => b.Init(forEncryption, Bc.P(@params)));
        public virtual int getOutputSize(int len) => b.GetOutputSize(len);
        public virtual int processBytes(byte[] @in, int inOff, int len, byte[] @out, int outOff) => Bc.Do(() => b.ProcessBytes(@in, inOff, len, @out, outOff));
        public virtual int doFinal(byte[] @out, int outOff) => Bc.Do(() => b.DoFinal(@out, outOff));
    }
}
