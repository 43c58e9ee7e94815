/*
 * Tests the bound BouncyCastle classes against independent .NET results: P-256 point and field
 * arithmetic is compared with ECDsa and System.Numerics, and sect163k1 arithmetic with a plain
 * polynomial product. The N, J and H helpers carry numbers between Java and .NET big integers as
 * text, so every comparison happens on System.Numerics values. Two nested classes put .NET AES and
 * SHA-256 behind the bound BlockCipher and Digest interfaces, so Java-side CBC, padding and HMAC
 * call back into managed code. Refused input is expected as a Java.Lang.Throwable, and
 * JavaException reduces it to its Java class name.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using BC.Org.Bouncycastle.Crypto;
using BC.Org.Bouncycastle.Crypto.Generators;
using BC.Org.Bouncycastle.Crypto.Macs;
using BC.Org.Bouncycastle.Crypto.Modes;
using BC.Org.Bouncycastle.Crypto.Paddings;
using BC.Org.Bouncycastle.Crypto.Params;
using BC.Org.Bouncycastle.Crypto.Util;
using BC.Org.Bouncycastle.Math.EC;
using Xunit;
using ECCurve = BC.Org.Bouncycastle.Math.EC.ECCurve;
using ECPoint = BC.Org.Bouncycastle.Math.EC.ECPoint;
using JBig = Java.Math.BigInteger;
using NBig = System.Numerics.BigInteger;

namespace AndroidLibrary.Tests;

public class BouncyCastleTests
{
    // P-256 as .NET describes it, so the curve the tests build is checked against an independent source.
    static readonly ECParameters P256 = ECDsa.Create(System.Security.Cryptography.ECCurve.NamedCurves.nistP256).ExportExplicitParameters(false);
    /// <summary>
    /// The P-256 prime as a System.Numerics value, used as the modulus in the field checks.
    /// </summary>
    static readonly NBig Q = N(P256.Curve.Prime);

    // sect163k1 (SEC 2): x^163 + x^7 + x^6 + x^3 + 1, a = b = 1.
    static readonly NBig F163 = (NBig.One << 163) | 0xC9;
    /// <summary>
    /// Hex values read through H, used as the generator's coordinates; the test checks that
    /// multiplying that point by N163 gives infinity.
    /// </summary>
    const string Gx163 = "2fe13c0537bbc11acaa07d793de4e6d5e5c94eee8", Gy163 = "289070fb05d38ff58321f2e800536d538ccdaa3d9";
    const string N163 = "4000000000000000000020108a2e0cc0d99f8a5ef";

    /// <summary>
    /// Reads the bytes as unsigned and big-endian, so a first byte of 0x80 or more does not make
    /// the value negative.
    /// </summary>
    static NBig N(byte[] bigEndian) => new NBig(bigEndian, isUnsigned: true, isBigEndian: true);
    /// <summary>
    /// The "0" in front stops HexNumber from taking a first digit of 8 to F as a sign: "ff" parses
    /// as -1, but "0ff" parses as 255.
    /// </summary>
    static NBig N(JBig v) => NBig.Parse("0" + v.ToString(16), NumberStyles.HexNumber);
    static NBig N(ECFieldElement e) => N(e.ToBigInteger());
    /// <summary>
    /// Goes through decimal text and the one-argument BigInteger(string) constructor.
    /// </summary>
    static JBig J(NBig v) => new JBig(v.ToString());
    static JBig J(byte[] bigEndian) => J(N(bigEndian));
    /// <summary>
    /// Goes through the (string, radix) constructor with radix 16.
    /// </summary>
    static JBig H(string hex) => new JBig(hex, 16);

    /// <summary>
    /// Builds a prime curve from the prime, a and b as .NET exports them, so no P-256 constant is
    /// typed in this file.
    /// </summary>
    static ECCurve.Fp P256Curve() => new ECCurve.Fp(J(P256.Curve.Prime), J(P256.Curve.A), J(P256.Curve.B));
    /// <summary>
    /// Builds the field polynomial from m = 163 and k = 3, 6, 7, with a = b = 1, order N163 and
    /// cofactor 2; the binary test reads the cofactor back as "2".
    /// </summary>
    static ECCurve.F2m Sect163k1() => new ECCurve.F2m(163, 3, 6, 7, ECConstants.One, ECConstants.One, H(N163), ECConstants.Two);

    /// <summary>
    /// xUnit's Throws requires exactly Throwable, not a subclass, and the Java class name it
    /// returns is what the tests compare, e.g. "java/lang/IllegalArgumentException".
    /// </summary>
    static string JavaException(Action call) => Assert.Throws<Java.Lang.Throwable>(call).JavaClassName;

    [Fact]
    public void PrimeCurvePointsAndFieldElements()
    {
        var curve = P256Curve();
        // FieldSize is counted in bits.
        Assert.Equal(256, curve.FieldSize);
        Assert.Equal(N(P256.Curve.A), N(curve.GetA()));
        Assert.Equal(N(P256.Curve.B), N(curve.GetB()));
        // The last argument false builds the uncompressed form of the point.
        var g = curve.CreatePoint(J(P256.Curve.G.X), J(P256.Curve.G.Y), false);
        Assert.IsType<ECPoint.Fp>(g);

        // k·G against the public key .NET derives from the private key k.
        var k = Convert.FromHexString("c9afa9d845ba75166b5c215767b1d6934e50c3db36e89b127b8a622b120f6721");
        // .NET derives the public point Q from the private scalar D = k; this point is the
        // reference for k·G.
        var expected = ECDsa.Create(new ECParameters { Curve = System.Security.Cryptography.ECCurve.NamedCurves.nistP256, D = k }).ExportParameters(false).Q;
        var kg = g.Multiply(J(k));
        Assert.Equal(N(expected.X), N(kg.GetX()));
        Assert.Equal(N(expected.Y), N(kg.GetY()));
        // The uncompressed encoding is 0x04 followed by X and then Y, 65 bytes for P-256.
        Assert.Equal(new byte[] { 4 }.Concat(expected.X).Concat(expected.Y), kg.GetEncoded());
        Assert.Same(curve, kg.Curve);

        // Group laws: doubling equals self-addition, (k·G + G) − k·G gives back G, and G + (−G) is
        // the point at infinity.
        Assert.Equal(g.Add(g).GetEncoded(), g.Twice().GetEncoded());
        Assert.Equal(g.GetEncoded(), kg.Add(g).Subtract(kg).GetEncoded());
        Assert.True(g.Add(g.Negate()).IsInfinity);
        Assert.True(curve.Infinity.IsInfinity);

        // Compressed form: 02 or 03 by the parity of y, then x; decoding it finds y again.
        var compressed = new ECPoint.Fp(curve, kg.GetX(), kg.GetY(), true);
        Assert.True(compressed.IsCompressed);
        var encoded = compressed.GetEncoded();
        // The prefix is 2 for even y and 3 for odd y, taken from the low bit of y's last byte,
        // followed by the 32 bytes of X, 33 bytes in all.
        Assert.Equal(new[] { (byte)(2 + (expected.Y[31] & 1)) }.Concat(expected.X), encoded);
        var decoded = curve.DecodePoint(encoded);
        Assert.True(decoded.IsCompressed);
        // Decompression recomputes y from x and the prefix bit, so it must match .NET's Y.
        Assert.Equal(N(expected.Y), N(decoded.GetY()));

        // Field arithmetic mod q against System.Numerics.
        var x = curve.FromBigInteger(J(expected.X));
        var y = new ECFieldElement.Fp(J(P256.Curve.Prime), J(expected.Y));
        // Because q is prime, y^(q−2) mod q is the inverse of y by Fermat's little theorem; Divide
        // and Invert are checked against it.
        NBig nx = N(expected.X), ny = N(expected.Y), inv = NBig.ModPow(ny, Q - 2, Q);
        Assert.Equal((nx + ny) % Q, N(x.Add(y)));
        // C#'s % keeps the sign of the dividend, so Q is added and the result reduced again to put
        // the difference in [0, q).
        Assert.Equal(((nx - ny) % Q + Q) % Q, N(x.Subtract(y)));
        Assert.Equal(nx * ny % Q, N(x.Multiply(y)));
        Assert.Equal(nx * inv % Q, N(x.Divide(y)));
        Assert.Equal(inv, N(y.Invert()));
        Assert.Equal(Q - nx, N(x.Negate()));
        Assert.Equal(nx * nx % Q, N(x.Square()));
        // Sqrt may return either root, x or q − x, so the result is squared again and compared
        // with x², not with x.
        Assert.Equal(nx * nx % Q, N(x.Square().Sqrt().Square()));
        Assert.Equal(("Fp", 256), (x.FieldName, x.FieldSize));
        Assert.Equal(Q, N(((ECFieldElement.Fp)x).GetQ()));
    }

    /// <summary>
    /// Multiplies two GF(2) polynomials stored as bits, then reduces the product by F163. The first
    /// loop XORs a copy of a shifted by each set bit of b, which is a carry-less product. That
    /// product can reach degree 162 + 162 = 324. The second loop runs from bit 324 down to bit 163
    /// and clears each set bit by XORing F163 shifted by i − 163. Going downward works because
    /// every XOR touches only bits below i. For example, a set bit 163 is cleared with F163 itself,
    /// which also flips bits 7, 6, 3 and 0.
    /// </summary>
    static NBig GfMul(NBig a, NBig b)
    {
        var r = NBig.Zero;
        for (int i = 0; i < 163; i++)
            if (!((b >> i) & 1).IsZero)
                r ^= a << i;
        for (int i = 324; i >= 163; i--)
            if (!((r >> i) & 1).IsZero)
                r ^= F163 << (i - 163);
        return r;
    }

    [Fact]
    public void BinaryCurvePointsAndFieldElements()
    {
        var curve = Sect163k1();
        // Three nonzero k values make a pentanomial, so IsTrinomial is false.
        Assert.Equal((true, false, 163, 3, 6, 7), (curve.IsKoblitz, curve.IsTrinomial, curve.GetM(), curve.K1, curve.K2, curve.K3));
        Assert.Equal("2", curve.GetH().ToString());
        // Without an order and cofactor, GetN returns null.
        Assert.Null(new ECCurve.F2m(163, 3, 6, 7, ECConstants.One, ECConstants.One).GetN());
        // sect233k1 has a single k of 74, so it is a trinomial; its a is 0, its b is 1 and its
        // cofactor is 4.
        var sect233k1 = new ECCurve.F2m(233, 74, ECConstants.Zero, ECConstants.One, H("8000000000000000000000000000069d5bb915bcd46efb1ad5f173abdf"), ECConstants.Four);
        Assert.Equal((true, true, 233), (sect233k1.IsKoblitz, sect233k1.IsTrinomial, sect233k1.FieldSize));
        // The same curve built without n and h is not reported as Koblitz.
        Assert.False(new ECCurve.F2m(233, 74, ECConstants.Zero, ECConstants.One).IsKoblitz);

        // The generator has order n; doubling, adding and subtracting agree with each other.
        var g = (ECPoint.F2m)curve.CreatePoint(H(Gx163), H(Gy163), false);
        // Multiplying by the order n must give the point at infinity, which confirms that G has
        // order n.
        Assert.True(g.Multiply(H(N163)).IsInfinity);
        Assert.Equal(g.Twice().GetEncoded(), g.AddSimple(g).GetEncoded());
        // 3·G computed by scalar multiplication and as 2G + G must encode the same.
        Assert.Equal(g.Multiply(ECConstants.Three).GetEncoded(), g.Twice().Add(g).GetEncoded());
        Assert.True(g.SubtractSimple(g).IsInfinity);
        Assert.Equal(g.GetEncoded(), g.Negate().Negate().GetEncoded());
        var compressed = new ECPoint.F2m(curve, g.GetX(), g.GetY(), true).GetEncoded();
        // One prefix byte plus ceil(163 / 8) = 21 bytes of x gives 22.
        Assert.Equal(22, compressed.Length);
        Assert.Equal(N(g.GetY()), N(curve.DecodePoint(compressed).GetY()));

        // GF(2^163) arithmetic against a plain polynomial product reduced by the field polynomial.
        var x = new ECFieldElement.F2m(163, 3, 6, 7, H(Gx163));
        var y = g.GetY();
        // Would throw if x and y came from different fields; the refusal test covers that case.
        ECFieldElement.F2m.CheckFieldElements(x, y);
        NBig nx = N(H(Gx163)), ny = N(y);
        // In characteristic 2, addition and subtraction are both bitwise XOR of the coefficients.
        Assert.Equal(nx ^ ny, N(x.Add(y)));
        Assert.Equal(nx ^ ny, N(x.Subtract(y)));
        Assert.Equal(GfMul(nx, ny), N(x.Multiply(y)));
        Assert.Equal(GfMul(nx, nx), N(x.Square()));
        Assert.Equal(NBig.One, N(x.Multiply(x.Invert())));
        Assert.Equal(nx, N(x.Divide(y).Multiply(y)));
        // Squaring is one-to-one in GF(2^m), so the square root is unique and squaring it gives x
        // itself, unlike the prime field.
        Assert.Equal(nx, N(x.Sqrt().Square()));
        // −x equals x in characteristic 2.
        Assert.Equal(nx, N(x.Negate()));
        // A pentanomial field uses the Ppb representation; the one-k field on the next line uses
        // Tpb.
        Assert.Equal(("F2m", 163, 163, ECFieldElement.F2m.Ppb), (x.FieldName, x.FieldSize, x.GetM(), x.Representation));
        Assert.Equal(ECFieldElement.F2m.Tpb, new ECFieldElement.F2m(233, 74, ECConstants.One).Representation);
    }

    [Fact]
    public void SmallConstantsOnEveryClassThatHasThem()
    {
        // Each constant is compared through its Java string form.
        Assert.Equal(new[] { "0", "1", "2", "3", "4" },
            new[] { ECConstants.Zero, ECConstants.One, ECConstants.Two, ECConstants.Three, ECConstants.Four }.Select(v => v.ToString()));
        // Each class that exposes these constants through InterfaceConsts gives the same values as
        // ECConstants.
        Assert.Equal("0", ECFieldElement.InterfaceConsts.Zero.ToString());
        Assert.Equal("2", ECDomainParameters.InterfaceConsts.Two.ToString());
        Assert.Equal("4", ECKeyPairGenerator.InterfaceConsts.Four.ToString());
    }

    [Fact]
    public void DomainParametersAndKeys()
    {
        var curve = P256Curve();
        var g = curve.CreatePoint(J(P256.Curve.G.X), J(P256.Curve.G.Y), false);
        var n = J(P256.Curve.Order);
        var plain = new ECDomainParameters(curve, g, n);
        // With no cofactor the parameters report 1, and with no seed they report null.
        Assert.Equal("1", plain.GetH().ToString());
        Assert.Null(plain.GetSeed());
        Assert.Equal(N(P256.Curve.Order), N(plain.GetN()));
        Assert.Same(curve, plain.Curve);
        Assert.Equal(g.GetEncoded(), plain.GetG().GetEncoded());
        Assert.Equal("4", new ECDomainParameters(curve, g, n, ECConstants.Four).GetH().ToString());
        Assert.Equal(new byte[] { 1, 2, 3 }, new ECDomainParameters(curve, g, n, ECConstants.One, new byte[] { 1, 2, 3 }).GetSeed());

        var pair = new AsymmetricCipherKeyPair(new KeyParameter(new byte[] { 1 }), new KeyParameter(new byte[] { 2 }));
        // Checks that Public returns the first argument and Private the second.
        Assert.Equal(new byte[] { 1, 2 }, new[] { pair.Public, pair.Private }.Select(p => ((KeyParameter)p).GetKey()[0]));

        // Bound without init, the generator has no domain to draw from, as BouncyCastle's uninitialised one.
        Assert.Equal("java/lang/NullPointerException", JavaException(() => new ECKeyPairGenerator().GenerateKeyPair()));

        // An X.509 public key from .NET, as DER bytes and as a stream, is an EC public key.
        var der = ECDsa.Create(System.Security.Cryptography.ECCurve.NamedCurves.nistP256).ExportSubjectPublicKeyInfo();
        // Java's default toString is the class name, then "@" and a hash, so only the prefix is
        // compared.
        Assert.StartsWith("bc.org.bouncycastle.crypto.params.ECPublicKeyParameters", PublicKeyFactory.CreateKey(der).ToString());
        Assert.StartsWith("bc.org.bouncycastle.crypto.params.ECPublicKeyParameters", PublicKeyFactory.CreateKey(new MemoryStream(der)).ToString());
    }

    [Fact]
    public void KeyParametersHoldKeyAndIV()
    {
        var bytes = new byte[] { 10, 11, 12, 13, 14, 15 };
        Assert.Equal(bytes, new KeyParameter(bytes).GetKey());
        // Offset 1 and length 3 take bytes 11, 12 and 13.
        var key = new KeyParameter(bytes, 1, 3);
        Assert.Equal(new byte[] { 11, 12, 13 }, key.GetKey());
        var withIV = new ParametersWithIV(key, bytes);
        Assert.Equal(bytes, withIV.GetIV());
        Assert.Equal(new byte[] { 11, 12, 13 }, ((KeyParameter)withIV.Parameters).GetKey());
        // Offset 4 and length 2 take the last two bytes, 14 and 15.
        Assert.Equal(new byte[] { 14, 15 }, new ParametersWithIV(key, bytes, 4, 2).GetIV());
        // Offset 4 plus length 3 reaches 7, past the 6 bytes, so the Java-side copy throws.
        Assert.Equal("java/lang/ArrayIndexOutOfBoundsException", JavaException(() => new KeyParameter(bytes, 4, 3)));
    }

    // AES from .NET, handed to the Java side as the bound BlockCipher interface.
    sealed class DotNetAes : Java.Lang.Object, IBlockCipher
    {
        /// <summary>
        /// Holds the key between calls; ECB on one block is all CBCBlockCipher asks of the cipher
        /// it wraps.
        /// </summary>
        readonly Aes aes = Aes.Create();
        bool encrypt;
        public string AlgorithmName => "AES";
        public int BlockSize => 16;
        /// <summary>
        /// CBCBlockCipher takes the IV and passes on only the inner KeyParameter, so the cast sees
        /// a KeyParameter.
        /// </summary>
        public void Init(bool forEncryption, ICipherParameters p) { encrypt = forEncryption; aes.Key = ((KeyParameter)p).GetKey(); }
        /// <summary>
        /// Transforms exactly one 16-byte block without padding and returns the 16 bytes written;
        /// the CBC chaining is done on the Java side.
        /// </summary>
        public int ProcessBlock(byte[] input, int inOff, byte[] output, int outOff) => encrypt
            ? aes.EncryptEcb(input.AsSpan(inOff, 16), output.AsSpan(outOff), PaddingMode.None)
            : aes.DecryptEcb(input.AsSpan(inOff, 16), output.AsSpan(outOff), PaddingMode.None);
        public void Reset() { }
    }

    // SHA-256 from .NET, handed to the Java side as the bound Digest interface.
    sealed class DotNetSha256 : Java.Lang.Object, IDigest
    {
        /// <summary>
        /// Not readonly because Reset replaces it with a fresh hash.
        /// </summary>
        IncrementalHash hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        public string AlgorithmName => "SHA-256";
        public int DigestSize => 32;
        /// <summary>
        /// Java bytes are signed, so the overload takes an sbyte; the cast keeps the same 8 bits.
        /// </summary>
        public void Update(sbyte input) => hash.AppendData(new[] { (byte)input });
        public void Update(byte[] input, int inOff, int len) => hash.AppendData(input, inOff, len);
        /// <summary>
        /// GetHashAndReset also starts a new hash, as Digest.doFinal leaves the digest reset.
        /// </summary>
        public int DoFinal(byte[] output, int outOff) => hash.GetHashAndReset(output.AsSpan(outOff));
        public void Reset() => hash = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
    }

    [Fact]
    public void PaddingModesAndMacOverManagedPrimitives()
    {
        var block = new byte[16];
        var padding = new PKCS7Padding();
        padding.Init(new Java.Security.SecureRandom());
        // Padding a 16-byte block from offset 10 adds 16 − 10 = 6 bytes, each holding 6, and
        // PadCount reads the same 6 back.
        Assert.Equal((6, 6, "PKCS7"), (padding.AddPadding(block, 10), padding.PadCount(block), padding.PaddingName));
        Assert.Equal(new byte[] { 6, 6, 6, 6, 6, 6 }, block[10..]);

        // The data is 32 bytes, two AES blocks, so the CBC chaining runs once between blocks.
        byte[] key = RandomNumberGenerator.GetBytes(16), iv = RandomNumberGenerator.GetBytes(16), data = RandomNumberGenerator.GetBytes(32);
        var reference = Aes.Create();
        reference.Key = key;
        var aes = new DotNetAes();
        var cbc = new CBCBlockCipher(aes);
        Assert.Equal(("AES/CBC", 16), (cbc.AlgorithmName, cbc.BlockSize));
        // The binding hands back the same managed object that was passed in, not a new wrapper.
        Assert.Same(aes, cbc.UnderlyingCipher);
        cbc.Init(true, new ParametersWithIV(new KeyParameter(key), iv));
        var output = new byte[32];
        // CBCBlockCipher takes one block per call, so 32 bytes need two calls.
        cbc.ProcessBlock(data, 0, output, 0);
        cbc.ProcessBlock(data, 16, output, 16);
        Assert.Equal(reference.EncryptCbc(data, iv, PaddingMode.None), output);

        var padded = new PaddedBufferedBlockCipher(new CBCBlockCipher(aes));
        padded.Init(true, new ParametersWithIV(new KeyParameter(key), iv));
        // For 20 bytes, GetOutputSize gives 32: one full block plus the 4 left over padded to a
        // second block.
        var cipherText = new byte[padded.GetOutputSize(20)];
        // ProcessBytes writes 16 bytes and keeps 4 buffered; DoFinal pads those 4 and writes 16
        // more, so len ends at 32.
        int len = padded.ProcessBytes(data, 0, 20, cipherText, 0);
        len += padded.DoFinal(cipherText, len);
        Assert.Equal(reference.EncryptCbc(data[..20], iv, PaddingMode.PKCS7), cipherText[..len]);
        // Init again with the same key and IV switches the same object to decryption.
        padded.Init(false, new ParametersWithIV(new KeyParameter(key), iv));
        // Sized for all 32 bytes, because the padding length is only known once DoFinal sees the
        // last block.
        var plain = new byte[padded.GetOutputSize(len)];
        int plainLen = padded.ProcessBytes(cipherText, 0, len, plain, 0);
        // DoFinal decrypts the buffered last block and drops its 12 padding bytes, so plainLen
        // ends at 16 + 4 = 20.
        plainLen += padded.DoFinal(plain, plainLen);
        Assert.Equal(data[..20], plain[..plainLen]);

        // RFC 4231 test case 2.
        var hmac = new HMac(new DotNetSha256());
        Assert.Equal(("SHA-256/HMAC", 32), (hmac.AlgorithmName, hmac.MacSize));
        hmac.Init(new KeyParameter(Encoding.ASCII.GetBytes("Jefe")));
        var message = Encoding.ASCII.GetBytes("what do ya want for nothing?");
        // The first byte goes through the single-byte overload and the rest through the array
        // overload, so both Update paths of DotNetSha256 run.
        hmac.Update((sbyte)message[0]);
        hmac.Update(message, 1, message.Length - 1);
        var mac = new byte[32];
        // DoFinal returns the number of MAC bytes written, here the digest size.
        Assert.Equal(32, hmac.DoFinal(mac, 0));
        Assert.Equal("5bdcc146bf60754e6a042426089575c75a003f089d2739839dec58b964ec3843", Convert.ToHexStringLower(mac));
    }

    [Fact]
    public void PointNotOnTheCurveIsRefused()
    {
        var curve = P256Curve();
        // CreatePoint accepts (1, 1) without checking it, so an off-curve point can be encoded;
        // DecodePoint and the domain parameters then refuse it.
        var offCurve = curve.CreatePoint(ECConstants.One, ECConstants.One, false);
        var encoded = offCurve.GetEncoded();
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => curve.DecodePoint(encoded)));
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => new ECDomainParameters(curve, offCurve, J(P256.Curve.Order))));
    }

    [Fact]
    public void BadPointEncodingIsRefused()
    {
        var curve = P256Curve();
        // The compressed encoding of G, 33 bytes, which the three cases below corrupt.
        var g = curve.CreatePoint(J(P256.Curve.G.X), J(P256.Curve.G.Y), true).GetEncoded();
        // A first byte of 5 is no point-encoding type.
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => curve.DecodePoint(new byte[] { 5 }.Concat(g[1..]).ToArray())));
        // 20 bytes is the wrong length for a compressed P-256 point, which takes 33.
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => curve.DecodePoint(g[..20])));
        // With no bytes there is not even a type byte to read, so Java's array access throws.
        Assert.Equal("java/lang/ArrayIndexOutOfBoundsException", JavaException(() => curve.DecodePoint(new byte[0])));
    }

    [Fact]
    public void ElementsOfDifferentFieldsDoNotMix()
    {
        var binary = Sect163k1();
        var prime = P256Curve().FromBigInteger(ECConstants.Two);
        var f163 = binary.FromBigInteger(ECConstants.Two);
        // The first element is from GF(2^163) and the second from the P-256 prime field.
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => ECFieldElement.F2m.CheckFieldElements(f163, prime)));
        // Both fields are binary, but their sizes differ: 163 against 233.
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => ECFieldElement.F2m.CheckFieldElements(f163, new ECFieldElement.F2m(233, 74, ECConstants.Two))));
        // A binary-curve point cannot take prime-field coordinates.
        Assert.Equal("java/lang/IllegalArgumentException", JavaException(() => new ECPoint.F2m(binary, prime, prime)));
    }

    [Fact]
    public void BadPadCountIsRefused()
    {
        var padding = new PKCS7Padding();
        var block = new byte[16];
        // A last byte of 17 claims more padding than a 16-byte block holds.
        block[15] = 17;
        Assert.EndsWith("InvalidCipherTextException", JavaException(() => padding.PadCount(block)));
    }
}
