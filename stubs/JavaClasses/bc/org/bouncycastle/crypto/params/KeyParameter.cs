// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.params.KeyParameter (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.crypto.@params
{
    public class KeyParameter : CipherParameters
    {
        internal readonly Org.BouncyCastle.Crypto.Parameters.KeyParameter k;

        public KeyParameter(byte[] key) : this(key, 0, key?.Length ?? 0) { }
        public KeyParameter(byte[] key, int keyOff, int keyLen) : this(Bc.Do(() => new Org.BouncyCastle.Crypto.Parameters.KeyParameter(key, keyOff, keyLen))) { }
        internal KeyParameter(Org.BouncyCastle.Crypto.Parameters.KeyParameter k) { this.k = k; }

        public virtual byte[] getKey() => k.GetKey();
    }
}
