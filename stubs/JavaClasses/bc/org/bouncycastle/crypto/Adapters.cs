// Stand-in plumbing of the Java side of BouncyCastle: a Java-side BlockCipher or Digest (a caller's own, reached through the JVM)
// seen as the served BouncyCastle's IBlockCipher or IDigest. The span members are matched by name at run time, where the
// served package has them (net6.0 and later); the netstandard2.0 surface compiled against lacks them.
using System;
using Org.BouncyCastle.Crypto;

namespace bc.org.bouncycastle.crypto
{
    internal class BlockCipherAdapter : IBlockCipher
    {
        internal readonly BlockCipher c;
        BlockCipherAdapter(BlockCipher c) { this.c = c; }

        // Java-side modes are used as they are, so that BouncyCastle sees its own mode.
        internal static IBlockCipher Of(BlockCipher c) => c is modes.CBCBlockCipher m ? m.b : new BlockCipherAdapter(c);

        public string AlgorithmName => c.getAlgorithmName();
        public void Init(bool forEncryption, ICipherParameters p) => c.init(forEncryption, Bc.P(p));
        public int GetBlockSize() => c.getBlockSize();
        public int ProcessBlock(byte[] i, int iOff, byte[] o, int oOff) => c.processBlock(i, iOff, o, oOff);

        public virtual int ProcessBlock(ReadOnlySpan<byte> i, Span<byte> o)
        {
            var b = new byte[GetBlockSize()];
            var n = c.processBlock(i.Slice(0, b.Length).ToArray(), 0, b, 0);
            b.CopyTo(o);
            return n;
        }
    }

    internal class DigestAdapter : IDigest
    {
        internal readonly Digest d;
        internal DigestAdapter(Digest d) { this.d = d; }

        public string AlgorithmName => d.getAlgorithmName();
        public int GetDigestSize() => d.getDigestSize();

        // Java's HMac takes the block length from its table of digest names.
        public int GetByteLength() => AlgorithmName switch
        {
            "MD2" => 16,
            "GOST3411" => 32,
            "SHA-384" or "SHA-512" => 128,
            "MD4" or "MD5" or "RIPEMD128" or "RIPEMD160" or "SHA-1" or "SHA-224" or "SHA-256" or "Tiger" or "Whirlpool" => 64,
            var n => throw new java.lang.IllegalArgumentException("unknown digest passed: " + n),
        };

        public void Update(byte b) => d.update((sbyte)b);
        public void BlockUpdate(byte[] i, int iOff, int len) => d.update(i, iOff, len);
        public int DoFinal(byte[] o, int oOff) => d.doFinal(o, oOff);
        public void Reset() => d.reset();

        public virtual void BlockUpdate(ReadOnlySpan<byte> i) => d.update(i.ToArray(), 0, i.Length);

        public virtual int DoFinal(Span<byte> o)
        {
            var b = new byte[GetDigestSize()];
            var n = d.doFinal(b, 0);
            b.CopyTo(o);
            return n;
        }
    }
}
