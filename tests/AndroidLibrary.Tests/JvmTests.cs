using BC.Org.Bouncycastle.Asn1.X9;
using BC.Org.Bouncycastle.Crypto;
using BC.Org.Bouncycastle.Crypto.Modes;
using BC.Org.Bouncycastle.Crypto.Params;
using BC.Org.Bouncycastle.Math.EC;
using Xunit;
using BigInteger = Java.Math.BigInteger;

namespace AndroidLibrary.Tests;

// The JVM stand-in's rules, seen through the binding's own classes.
public class JvmTests
{
    // The curve P-192 and its base point.
    static readonly ECCurve.Fp Curve = new(
        new BigInteger("fffffffffffffffffffffffffffffffeffffffffffffffff", 16),
        new BigInteger("fffffffffffffffffffffffffffffffefffffffffffffffc", 16),
        new BigInteger("64210519e59c80e70fa7e9ab72243049feb8deecc146b9b1", 16));

    [Fact]
    public void BaseClassIdsDispatchOnTheSubclassObjectAndComeBackAsFp()
    {
        var x = new BigInteger("188da80eb03090f67cbf20eb43a18800f4ff0afd82ff1012", 16);
        var point = Curve.CreatePoint(x, new BigInteger("07192b95ffc8da78631011ed6b24cdd573f977a11e794811", 16), false);

        Assert.IsType<ECPoint.Fp>(point);
        Assert.Equal("fffffffffffffffffffffffffffffffefffffffffffffffc", Curve.GetA().ToBigInteger().ToString(16));
        Assert.Equal(x.ToString(), point.GetX().ToBigInteger().ToString());
    }

    [Fact]
    public void StaticFieldIsFoundThroughTheImplementedInterface() =>
        Assert.Equal("4", ECFieldElement.InterfaceConsts.Four.ToString());

    [Fact]
    public void UnboundJavaClassComesBackAsTheInterfaceInvoker()
    {
        var names = X962NamedCurves.Names;
        var all = new List<string>();
        while (names.HasMoreElements)
            all.Add(names.NextElement().ToString());

        Assert.Equal("IEnumerationInvoker", names.GetType().Name);
        Assert.Contains("prime256v1", all);
    }

    [Fact]
    public void NullArgumentReachesJavaAsNull() =>
        Assert.True(new ECPoint.Fp(Curve, null, null).IsInfinity);

    [Fact]
    public void JavaExceptionSurfacesWithItsJavaClass()
    {
        var e = Assert.Throws<Java.Lang.Throwable>(() => Curve.DecodePoint(new byte[] { 9 }));

        Assert.Equal("java/lang/IllegalArgumentException", e.JavaClassName);
    }

    [Fact]
    public void ManagedCipherCalledBackFromJavaFillsTheCallersArray()
    {
        var xor = new XorCipher();
        var cbc = new CBCBlockCipher(xor);
        cbc.Init(true, new ParametersWithIV(new KeyParameter(new byte[] { 1, 2, 3, 4 }), new byte[] { 16, 16, 16, 16 }));
        var output = new byte[4];

        cbc.ProcessBlock(new byte[4], 0, output, 0);

        Assert.Equal(new byte[] { 17, 18, 19, 20 }, output);
        Assert.Same(xor, cbc.UnderlyingCipher);
    }

    // A block cipher written in managed code: each byte XORed with the key.
    class XorCipher : Java.Lang.Object, IBlockCipher
    {
        byte[] key = [];

        public string AlgorithmName => "XOR";
        public int BlockSize => 4;
        public void Init(bool forEncryption, ICipherParameters parameters) => key = ((KeyParameter)parameters).GetKey();
        public void Reset() { }

        public int ProcessBlock(byte[] input, int inOff, byte[] output, int outOff)
        {
            for (int i = 0; i < 4; i++)
                output[outOff + i] = (byte)(input[inOff + i] ^ key[i]);
            return 4;
        }
    }
}
