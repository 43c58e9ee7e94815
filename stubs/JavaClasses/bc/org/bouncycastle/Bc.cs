// Stand-in helper of the Java side of BouncyCastle: turns the served BouncyCastle's values and .NET exceptions into the Java side's.
using System;
using JP = bc.org.bouncycastle.crypto.@params;

namespace bc.org.bouncycastle
{
    internal static class Bc
    {
        internal static Org.BouncyCastle.Math.BigInteger B(java.math.BigInteger v) => v?.value;
        internal static java.math.BigInteger J(Org.BouncyCastle.Math.BigInteger v) => v == null ? null : new java.math.BigInteger(v);

        internal static T Do<T>(Func<T> f)
        {
            try { return f(); }
            catch (ArgumentNullException e) { throw new java.lang.NullPointerException(e.Message, e); }
            catch (NullReferenceException e) { throw new java.lang.NullPointerException(e.Message, e); }
            catch (Exception e) when (e is ArgumentOutOfRangeException || e is IndexOutOfRangeException) { throw new java.lang.ArrayIndexOutOfBoundsException(e.Message, e); }
            catch (Exception e) when (e is ArgumentException || e is FormatException) { throw new java.lang.IllegalArgumentException(e.Message, e); }
            catch (InvalidOperationException e) { throw new java.lang.IllegalStateException(e.Message, e); }
            catch (System.ArithmeticException e) { throw new java.lang.ArithmeticException(e.Message, e); }
        }

        internal static void Do(Action f) => Do(() => { f(); return 0; });

        // Java-side parameters to BouncyCastle's and back.
        internal static Org.BouncyCastle.Crypto.ICipherParameters P(crypto.CipherParameters p) => p switch
        {
            null => null,
            JP.KeyParameter k => k.k,
            JP.ParametersWithIV v => v.v,
            JP.AsymmetricKeyParameter a => a.k,
            _ => throw new java.lang.IllegalArgumentException("unsupported parameters: " + p.GetType()),
        };

        internal static crypto.CipherParameters P(Org.BouncyCastle.Crypto.ICipherParameters p) => p switch
        {
            null => null,
            Org.BouncyCastle.Crypto.Parameters.KeyParameter k => new JP.KeyParameter(k),
            Org.BouncyCastle.Crypto.Parameters.ParametersWithIV v => new JP.ParametersWithIV(v, P(v.Parameters)),
            Org.BouncyCastle.Crypto.AsymmetricKeyParameter a => JP.AsymmetricKeyParameter.Of(a),
            _ => throw new java.lang.IllegalArgumentException("unsupported parameters: " + p.GetType()),
        };
    }
}
