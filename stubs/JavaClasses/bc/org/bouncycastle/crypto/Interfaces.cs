// Stand-in for BouncyCastle's Java interfaces org.bouncycastle.crypto.CipherParameters, BlockCipher and Digest (repackaged under bc/).
namespace bc.org.bouncycastle.crypto
{
    public interface CipherParameters { }

    public interface BlockCipher
    {
        void init(bool forEncryption, CipherParameters @params);
        string getAlgorithmName();
        int getBlockSize();
        int processBlock(byte[] @in, int inOff, byte[] @out, int outOff);
        void reset();
    }

    public interface Digest
    {
        string getAlgorithmName();
        int getDigestSize();
        void update(sbyte @in);
        void update(byte[] @in, int inOff, int len);
        int doFinal(byte[] @out, int outOff);
        void reset();
    }
}
