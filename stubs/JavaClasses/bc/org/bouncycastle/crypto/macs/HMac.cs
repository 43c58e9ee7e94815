// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.macs.HMac (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.crypto.macs
{
    public class HMac
    {
        readonly Org.BouncyCastle.Crypto.Macs.HMac m;
        readonly Digest digest;

        public HMac(Digest digest)
        {
            this.digest = digest;
            m = Bc.Do(() => new Org.BouncyCastle.Crypto.Macs.HMac(new DigestAdapter(digest)));
        }

        public virtual string getAlgorithmName() => m.AlgorithmName;
        public virtual Digest getUnderlyingDigest() => digest;
        public virtual int getMacSize() => m.GetMacSize();
        public virtual void init(CipherParameters @params) => Bc.Do(() => m.Init(Bc.P(@params)));
        public virtual void update(sbyte @in) => m.Update((byte)@in);
        public virtual void update(byte[] @in, int inOff, int len) => Bc.Do(() => m.BlockUpdate(@in, inOff, len));
        public virtual int doFinal(byte[] @out, int outOff) => Bc.Do(() => m.DoFinal(@out, outOff));
        public virtual void reset() => m.Reset();
    }
}
