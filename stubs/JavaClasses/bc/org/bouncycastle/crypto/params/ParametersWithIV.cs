// Stand-in for BouncyCastle's Java class org.bouncycastle.crypto.params.ParametersWithIV (repackaged under bc/), over the served BouncyCastle's.
namespace bc.org.bouncycastle.crypto.@params
{
    public class ParametersWithIV : CipherParameters
    {
        internal readonly Org.BouncyCastle.Crypto.Parameters.ParametersWithIV v;
        readonly CipherParameters parameters;

        public ParametersWithIV(CipherParameters parameters, byte[] iv) : this(parameters, iv, 0, iv?.Length ?? 0) { }
        public ParametersWithIV(CipherParameters parameters, byte[] iv, int ivOff, int ivLen)
            : this(Bc.Do(() => new Org.BouncyCastle.Crypto.Parameters.ParametersWithIV(Bc.P(parameters), iv, ivOff, ivLen)), parameters) { }
        internal ParametersWithIV(Org.BouncyCastle.Crypto.Parameters.ParametersWithIV v, CipherParameters parameters)
        {
            this.v = v;
            this.parameters = parameters;
        }

        public virtual byte[] getIV() => v.GetIV();
        public virtual CipherParameters getParameters() => parameters;
    }
}
