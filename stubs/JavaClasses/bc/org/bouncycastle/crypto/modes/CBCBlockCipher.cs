// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.modes.CBCBlockCipher (repackaged under bc/), over the served BouncyCastle's CbcBlockCipher.
namespace bc.org.bouncycastle.crypto.modes
{
    public class CBCBlockCipher : BlockCipher
    {
        internal readonly Org.BouncyCastle.Crypto.Modes.CbcBlockCipher b;
        readonly BlockCipher cipher;

        public CBCBlockCipher(BlockCipher cipher)
        {
            this.cipher = cipher;
            b = new Org.BouncyCastle.Crypto.Modes.CbcBlockCipher(BlockCipherAdapter.Of(cipher));
        }

        public virtual BlockCipher getUnderlyingCipher() => cipher;
        public virtual string getAlgorithmName() => b.AlgorithmName;
        public virtual int getBlockSize() => b.GetBlockSize();
        public virtual void init(bool forEncryption, CipherParameters @params) => Bc.Do(() => b.Init(forEncryption, Bc.P(@params)));
        public virtual int processBlock(byte[] @in, int inOff, byte[] @out, int outOff) => Bc.Do(() => b.ProcessBlock(@in, inOff, @out, outOff));

        // As Java's: back to the IV, and the underlying cipher reset too.
        public virtual void reset()
        {
            b.Reset();
            cipher.reset();
        }
    }
}
