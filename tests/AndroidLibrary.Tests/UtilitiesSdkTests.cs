/*
 * Tests the bound UtilitiesSDK class by comparing its ciphers, hashes, HMACs and key derivation
 * with .NET's, and its hex helpers and secure-channel messages with fixed expected values. It also
 * covers MzdMatrix bit operations and white-box table sizes. Failures come back as return codes
 * from UtilitiesSDKReturnCodes, not as exceptions, so the refusal tests compare ReturnCode, and
 * results carry their bytes in GetOutputData. The Message constant is the one valid secure-channel
 * text that both the round trip and the malformed-message cases start from.
 */
using System.Security.Cryptography;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities.Wbc.Matrix;
using Xunit;
using C = Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDK.InterfaceConsts;
using RC = Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKReturnCodes;

namespace AndroidLibrary.Tests;

public class UtilitiesSdkTests
{
    // Version 1, request, HMAC protection with the encrypted bit, serial "AB12345678", body length 2, nonce, body CAFE, tag.
    const string Message = "010391" + "41423132333435363738" + "0002" + "0011223344556677" + "CAFE" + "8899AABBCCDDEEFF";

    [Fact]
    public void HexAndCharacterChecks()
    {
        byte[] bytes = { 0x00, 0xAB, 0x7F }, buffer = new byte[5];
        // Output is in upper case; the next line shows that lower-case input is accepted.
        Assert.Equal("00AB7F", UtilitiesSDK.BytesToHexa(bytes));
        Assert.Equal(bytes, UtilitiesSDK.HexaToBytes("00ab7f"));
        // An invalid hex digit gives null, not an exception.
        Assert.Null(UtilitiesSDK.HexaToBytes("0G"));
        // Writes into the buffer from offset 2 and returns the byte count, 3.
        Assert.Equal(3, UtilitiesSDK.HexaToBytes("00AB7F", buffer, 2));
        Assert.Equal(new byte[] { 0, 0, 0x00, 0xAB, 0x7F }, buffer);
        // Offset 3 plus 3 bytes needs 6, one more than the buffer's 5, so a code comes back.
        Assert.Equal(RC.OutputDataIncorrectLength, UtilitiesSDK.HexaToBytes("00AB7F", buffer, 3));
        Assert.True(UtilitiesSDK.IsAlphanumeric("Ab12") && UtilitiesSDK.IsDecimal("0123") && UtilitiesSDK.IsHexaDecimal("0aF9"));
        Assert.False(UtilitiesSDK.IsAlphanumeric("A-1") || UtilitiesSDK.IsDecimal("12a") || UtilitiesSDK.IsHexaDecimal("0g"));
        Assert.True(UtilitiesSDK.IsNullOrEmpty((string)null) && UtilitiesSDK.IsNullOrEmpty("") && UtilitiesSDK.IsNullOrEmpty((byte[])null));
        Assert.False(UtilitiesSDK.IsNullOrEmpty("x") || UtilitiesSDK.IsNullOrEmpty(bytes));
        // Zeroes the array in place, which the next line checks on the same array.
        UtilitiesSDK.ResetBytesArray(bytes);
        Assert.Equal(new byte[3], bytes);
    }

    [Theory]
    [InlineData(C.CipherMechanismDes, 8)]
    [InlineData(C.CipherMechanismDes3, 24)]
    [InlineData(C.CipherMechanismAes, 32)]
    public void EncryptAndDecryptInEveryModeMatchDotNet(sbyte mechanism, int keyLength)
    {
        SymmetricAlgorithm net = mechanism == C.CipherMechanismDes ? DES.Create() : mechanism == C.CipherMechanismDes3 ? TripleDES.Create() : Aes.Create();
        // The block size in bytes: 8 for DES and 3DES, 16 for AES.
        int block = net.BlockSize / 8;
        byte[] key = RandomNumberGenerator.GetBytes(keyLength), iv = RandomNumberGenerator.GetBytes(block), data = RandomNumberGenerator.GetBytes(4 * block);
        net.Key = key;
        byte[] counter = (byte[])iv.Clone(), counters = new byte[data.Length];
        // Builds the CTR counter blocks IV, IV+1, IV+2 and IV+3 as big-endian numbers. The inner
        // loop adds 1 to the last byte and moves left only while a byte wraps to 0, so ..01 FF
        // becomes ..02 00.
        for (int i = 0; i < 4; i++) { counter.CopyTo(counters, i * block); for (int j = block - 1; j >= 0 && ++counter[j] == 0; j--) { } }
        var cfb = new byte[data.Length]; // full-block CFB from .NET's block cipher (its DES has only CFB8)
        // In CFB each keystream block is the encryption of the previous ciphertext block, or of
        // the IV for the first, and it is XORed with the plaintext.
        for (int i = 0; i < data.Length; i += block)
        {
            var k = net.EncryptEcb(i == 0 ? iv : cfb[(i - block)..i], PaddingMode.None);
            for (int j = 0; j < block; j++) cfb[i + j] = (byte)(data[i + j] ^ k[j]);
        }
        var expected = new Dictionary<sbyte, byte[]>
        {
            [C.CipherModeEcb] = net.EncryptEcb(data, PaddingMode.None),
            [C.CipherModeCbc] = net.EncryptCbc(data, iv, PaddingMode.None),
            [C.CipherModeCfb] = cfb,
            [C.CipherModeCtr] = net.EncryptEcb(counters, PaddingMode.None).Zip(data, (k, d) => (byte)(k ^ d)).ToArray(),
        };
        // Data is a whole number of blocks, so every mode runs without padding; each must match
        // .NET and decrypt back to the data.
        foreach (var (mode, cipherText) in expected)
        {
            var encrypted = UtilitiesSDK.Encrypt(mechanism, mode, key, iv, data);
            Assert.Equal(RC.Success, encrypted.ReturnCode);
            Assert.Equal(cipherText, encrypted.GetOutputData());
            Assert.Equal(data, UtilitiesSDK.Decrypt(mechanism, mode, key, iv, cipherText).GetOutputData());
        }
    }

    [Fact]
    public void AesCtrWithMasterKeyPutsItsCounterFirst()
    {
        byte[] key = RandomNumberGenerator.GetBytes(16), data = RandomNumberGenerator.GetBytes(20);
        // The output starts with the 16-byte counter and then holds the 20 bytes of ciphertext.
        var output = UtilitiesSDK.EncryptAESCTRWithMasterKey(key, data).GetOutputData();
        Assert.Equal(data, UtilitiesSDK.DecryptAESCTRWithMasterKey(key, output).GetOutputData());
        var aes = Aes.Create();
        aes.Key = key;
        // 20 bytes need two counter blocks; Zip stops after 20 bytes of the 32-byte keystream.
        byte[] counter = output[..16], counters = new byte[32];
        for (int i = 0; i < 2; i++) { counter.CopyTo(counters, i * 16); for (int j = 15; j >= 0 && ++counter[j] == 0; j--) { } }
        Assert.Equal(aes.EncryptEcb(counters, PaddingMode.None).Zip(data, (k, d) => (byte)(k ^ d)).ToArray(), output[16..]);
    }

    [Fact]
    public void HashAndHmacMatchDotNet()
    {
        byte[] key = RandomNumberGenerator.GetBytes(20), data = RandomNumberGenerator.GetBytes(50);
        Assert.Equal(MD5.HashData(data), UtilitiesSDK.Hash(C.HashMd5, data).GetOutputData());
        Assert.Equal(SHA1.HashData(data), UtilitiesSDK.Hash(C.HashSha1, data).GetOutputData());
        Assert.Equal(SHA256.HashData(data), UtilitiesSDK.Hash(C.HashSha256, data).GetOutputData());
        Assert.Equal(HMACMD5.HashData(key, data), UtilitiesSDK.Hmac(C.HashMd5, key, data).GetOutputData());
        Assert.Equal(HMACSHA1.HashData(key, data), UtilitiesSDK.Hmac(C.HashSha1, key, data).GetOutputData());
        Assert.Equal(HMACSHA256.HashData(key, data), UtilitiesSDK.Hmac(C.HashSha256, key, data).GetOutputData());
    }

    [Fact]
    public void KeyDerivationMatchesDotNetPbkdf2AndRandomBytesVary()
    {
        byte[] password = "secret"u8.ToArray(), salt = RandomNumberGenerator.GetBytes(16);
        // 40 bytes is more than one SHA-256 output of 32, so two PBKDF2 blocks are joined; the
        // 24-byte SHA-1 case likewise needs two 20-byte blocks.
        Assert.Equal(Rfc2898DeriveBytes.Pbkdf2(password, salt, 1000, HashAlgorithmName.SHA256, 40), new PBKDF2_HMAC_SHA256().GenerateDerivedKey(password, salt, 1000, 40));
        Assert.Equal(Rfc2898DeriveBytes.Pbkdf2(password, salt, 10, HashAlgorithmName.SHA1, 24), UtilitiesSDK.DeriveKey(C.HashSha1, password, salt, 10, 24).GetOutputData());
        var random = UtilitiesSDK.GenerateRandomByteArray(16);
        Assert.Equal(16, random.GetOutputData().Length);
        // Two 16-byte random draws matching by chance is vanishingly unlikely, so a match points
        // to a repeated value.
        Assert.NotEqual(random.GetOutputData(), UtilitiesSDK.GenerateRandomByteArray(16).GetOutputData());
    }

    [Fact]
    public void SecureChannelMessageParsesBackToItsFields()
    {
        var message = new UtilitiesSDKSecureChannelMessage
        {
            ProtocolVersion = 1, MessageType = C.SecureChannelMessageTypeRequest, ProtectionType = C.ValuesSecureChannelMessageProtectionHmac,
            Encrypted = true, SerialNumber = "AB12345678", Nonce = "0011223344556677", Body = "CAFE", AuthenticationTag = "8899AABBCCDDEEFF",
        };
        var generated = UtilitiesSDK.GenerateSecureChannelMessage(message);
        // UtilitiesSDK and the generator class must build the same text.
        Assert.Equal((RC.Success, Message), (generated.ReturnCode, generated.SecureChannelMessage));
        Assert.Equal(Message, UtilitiesSDKSecureChannelMessageGenerator.GenerateSecureChannelMessage(message).SecureChannelMessage);
        var parsed = UtilitiesSDK.ParseSecureChannelMessage(Message);
        var m = parsed.Message;
        Assert.Equal(RC.Success, parsed.ReturnCode);
        // Compared as one tuple, so a mismatch shows every field at once.
        Assert.Equal((message.ProtocolVersion, message.MessageType, message.ProtectionType, true, message.SerialNumber, message.Nonce, message.Body, message.AuthenticationTag),
            (m.ProtocolVersion, m.MessageType, m.ProtectionType, m.Encrypted, m.SerialNumber, m.Nonce, m.Body, m.AuthenticationTag));
    }

    [Fact]
    public void MzdMatrixBitsVectorsAndProducts()
    {
        var a = new MzdMatrix(128, 128);
        // 128 columns fit in two 64-bit words, so Width is 2, with one word array per row.
        Assert.Equal((128, 128, 2, 128), (a.Nrows, a.Ncols, a.Width, a.Rows.Count));
        // Setting 1 gives the identity matrix, so multiplying x by it returns x unchanged.
        a.Mzd_set_ui(1);
        var x = RandomNumberGenerator.GetBytes(16);
        Assert.Equal(x, a.Mul_array_by_matrix_128x128(x));
        a.Mzd_write_bit(0, 127, 1);
        // The extra bit at row 0, column 127 folds the low bit of x[15] into the top bit of the
        // first output byte.
        Assert.Equal(x[0] ^ (x[15] & 1) << 7, a.Mul_array_by_matrix(x)[0]);
        // Column c is bit c % 64 of word c / 64: column 0 gives word 0 the value 1, and column 127
        // gives word 1 its sign bit, long.MinValue.
        Assert.Equal(new[] { 1L, long.MinValue }, a.Rows[0]);
        // The 8-bit window on row 62 covers columns 60 to 67, across both words. It already holds
        // the diagonal bit at column 62, which is bit 2 of the window, so XOR with 1010_1010 gives
        // 1010_1110.
        a.Mzd_xor_bits(62, 60, 8, 0b1010_1010);
        Assert.Equal(0b1010_1110L, a.Mzd_read_bits(62, 60, 8));
        a.Mzd_clear_bits(62, 60, 8);
        Assert.Equal(0L, a.Mzd_read_bits(62, 60, 8));
        var product = new MzdMatrix(128, 128);
        // Row 3 of a·a is row 3 of a, so bit (3, 3) stays set. Row 0 is (e0 + e127)·a = e0 + e127
        // + e127 = e0, so bit 127 of row 0 ends up clear.
        product.Mzd_mul_naive(a, a);
        Assert.Equal((1, 0), (product.Mzd_read_bit(3, 3), product.Mzd_read_bit(0, 127)));
        MzdMatrix v = new MzdMatrix(1, 128), w = new MzdMatrix(1, 128);
        // 0x81 sets the vector's bits 0 and 7, as the reads after the next call show.
        v.Byte2vector_offset(unchecked((sbyte)0x81), 0);
        Assert.Equal((unchecked((sbyte)0x81), 1, 0), (v.Vector2byte_offset(0), v.Matrix2scalar_offset(0, 5, 3), a.Mzd_is_windowed()));
        // As v·a, rows 0 and 7 of a are summed: row 0 gives bits 0 and 127, and row 7 gives bit 7.
        w._mzd_mul_va(v, a, 1);
        Assert.Equal((1, 1, 1), (w.Mzd_read_bit(0, 0), w.Mzd_read_bit(0, 7), w.Mzd_read_bit(0, 127)));
        // Writes 5 as 3 bits from column 100, and the next line reads the same 3 bits back.
        w.Scalar2matrix_offset(5, 0, 100, 3);
        Assert.Equal(5, w.Matrix2scalar_offset(0, 100, 3));
    }

    [Fact]
    public void WhiteBoxArraysAndTables()
    {
        var array = WbAesUtils.Init_array3(2, 3, 4);
        Assert.Equal((2, 3, 4), (array.Length, array[1].Length, array[1][2].Length));
        Assert.Equal(6, WbAesUtils.Init_array6(1, 1, 1, 1, 1, 6)[0][0][0][0][0].Length);
        var typeIAs = WbAesUtils.Init_typeIAs();
        // The byte lengths of all type IA tables, summed over every level of nesting, must equal
        // TypeIasLength.
        Assert.Equal(C.TypeIasLength, typeIAs.SelectMany(b => b).SelectMany(b => b).Sum(b => b.Length));
        MzdMatrix input = new MzdMatrix(128, 128), output = new MzdMatrix(128, 128);
        var sbox = WbAesUtils.Init_typeIA_input_sbox();
        // With all tables freshly allocated the call ends with UnknownError; the next call passes
        // nulls and gets WbcInputArrayInvalid.
        Assert.Equal(RC.UnknownError, UtilitiesSDK.EncryptAESBlock(input, sbox, typeIAs, WbAesUtils.Init_typeIV_IAs(), WbAesUtils.Init_typeIIs(),
            WbAesUtils.Init_typeIV_IIs(), WbAesUtils.Init_typeIIIs(), WbAesUtils.Init_typeIV_IIIs(), WbAesUtils.Init_typeIBs(), WbAesUtils.Init_typeIV_IBs(),
            output, WbAesUtils.Init_typeIB_output_sbox_inv(), new byte[16]).ReturnCode);
        Assert.Equal(RC.WbcInputArrayInvalid, UtilitiesSDK.EncryptAESBlock(input, sbox, typeIAs, null, null, null, null, null, null, null, output, sbox, new byte[16]).ReturnCode);
    }

    [Theory]
    [InlineData(4, 1, 16, 16, 16, RC.CryptoMecanismInvalid)]
    [InlineData(3, 5, 16, 16, 16, RC.CryptoModeInvalid)]
    [InlineData(3, 1, -1, 16, 16, RC.KeyNull)]
    [InlineData(1, 1, 16, 8, 8, RC.KeyIncorrectLength)]
    [InlineData(3, 2, 16, -1, 16, RC.InitialVectorNull)]
    [InlineData(3, 3, 16, 8, 16, RC.InitialVectorIncorrectLength)]
    [InlineData(2, 4, 16, 8, -1, RC.InputDataNull)]
    [InlineData(3, 2, 16, 16, 15, RC.InputDataIncorrectLength)]
    public void CipherArgumentsAreChecked(int mechanism, int mode, int key, int iv, int input, int code)
    {
        // -1 stands for a null array; each row breaks one argument and names the code it expects.
        byte[] Bytes(int n) => n < 0 ? null : new byte[n];
        Assert.Equal(code, UtilitiesSDK.Encrypt((sbyte)mechanism, (sbyte)mode, Bytes(key), Bytes(iv), Bytes(input)).ReturnCode);
    }

    [Fact]
    public void DigestAndDerivationArgumentsAreChecked()
    {
        // 9 matches no hash constant.
        Assert.Equal(RC.CryptoMecanismInvalid, UtilitiesSDK.Hash(9, new byte[1]).ReturnCode);
        Assert.Equal(RC.InputDataNull, UtilitiesSDK.Hmac(C.HashSha256, new byte[1], null).ReturnCode);
        Assert.Equal(RC.SaltNull, UtilitiesSDK.DeriveKey(C.HashSha256, new byte[1], null, 1, 16).ReturnCode);
        Assert.Equal(RC.IterationCountIncorrect, UtilitiesSDK.DeriveKey(C.HashSha256, new byte[1], new byte[1], 0, 16).ReturnCode);
    }

    [Theory]
    [InlineData(null, null, RC.SecureChannelMessageNull)]
    [InlineData(0, "ZZ", RC.SecureChannelMessageIncorrectFormat)]
    [InlineData(66, "0", RC.SecureChannelMessageIncorrectLength)]
    [InlineData(26, "0003", RC.SecureChannelMessageIncorrectLength)]
    [InlineData(26, "0201", RC.SecureChannelMessageBodyIncorrectLength)]
    [InlineData(0, "10", RC.SecureChannelMessageIncorrectProtocolVersion)]
    [InlineData(2, "40", RC.SecureChannelMessageIncorrectMessageType)]
    [InlineData(4, "40", RC.SecureChannelMessageIncorrectProtectionType)]
    [InlineData(6, "2D", RC.SecureChannelMessageSerialNumberIncorrectFormat)]
    public void MalformedSecureChannelMessagesAreRefused(int? at, string replacement, int code)
    {
        // The replacement overwrites Message from offset at, e.g. "10" at 0 for the version byte
        // or "2D" at 6 for the first serial byte. Math.Min keeps the slice in range when the text
        // is lengthened, as with 66 and "0", which gives 67 characters. A null offset tests a null
        // message.
        var text = at is int i ? Message[..i] + replacement + Message[Math.Min(Message.Length, i + replacement.Length)..] : null;
        var parsed = UtilitiesSDK.ParseSecureChannelMessage(text);
        Assert.Equal(code, parsed.ReturnCode);
        // A refused message comes with no parsed message at all.
        Assert.Null(parsed.Message);
    }

    [Fact]
    public void SecureChannelFieldsAreCheckedOnGeneration()
    {
        // The serial has 9 characters, one short of 10; each field is repaired before the next is
        // broken, so every call fails on a single field.
        var message = new UtilitiesSDKSecureChannelMessage { SerialNumber = "AB1234567", Nonce = "0011223344556677", Body = "", AuthenticationTag = "8899AABBCCDDEEFF" };
        Assert.Equal(RC.SecureChannelMessageSerialNumberIncorrectLength, UtilitiesSDK.GenerateSecureChannelMessage(message).ReturnCode);
        message.SerialNumber = "AB12345678";
        message.Nonce = "00112233445566GG";
        Assert.Equal(RC.SecureChannelMessageNonceIncorrectFormat, UtilitiesSDK.GenerateSecureChannelMessage(message).ReturnCode);
        message.Nonce = "0011223344556677";
        message.AuthenticationTag = null;
        Assert.Equal(RC.SecureChannelMessageAuthenticationTagNull, UtilitiesSDK.GenerateSecureChannelMessage(message).ReturnCode);
    }
}
