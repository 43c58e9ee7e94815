// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.AsymmetricCipherKeyPair (repackaged under bc/).
namespace bc.org.bouncycastle.crypto
{
    public class AsymmetricCipherKeyPair
    {
        readonly CipherParameters publicParam, privateParam;

        public AsymmetricCipherKeyPair(CipherParameters publicParam, CipherParameters privateParam)
        {
            this.publicParam = publicParam;
            this.privateParam = privateParam;
        }

        /// <summary>
        /// Java's getPublic and getPrivate return AsymmetricKeyParameter; these return
        /// CipherParameters.
        /// </summary>
        public virtual CipherParameters getPublic() => publicParam;
        public virtual CipherParameters getPrivate() => privateParam;
    }
}
