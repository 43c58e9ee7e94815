// Stand-in for the utilities SDK's Java class UtilitiesSDK (own code over BouncyCastle, written from the binding's callers, names,
// constants and return codes). Encrypt/decrypt take (mechanism, mode, key, iv, input); hash/hmac/deriveKey take a HASH_ code first.
using System;
using System.Linq;
using com.zenmerex.digipass.sdk.utils.utilities.responses;
using com.zenmerex.digipass.sdk.utils.utilities.sc;
using com.zenmerex.digipass.sdk.utils.utilities.wbc;
using com.zenmerex.digipass.sdk.utils.utilities.wbc.matrix;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Macs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using static com.zenmerex.digipass.sdk.utils.utilities.UtilitiesSDKReturnCodes;

namespace com.zenmerex.digipass.sdk.utils.utilities
{
    public sealed class UtilitiesSDK
    {
        const sbyte AES = 3, ECB = 1, CBC = 2, CTR = 4;
        static readonly string[] Mechanisms = { null, "DES", "DESede", "AES" }, Modes = { null, "ECB", "CBC", "CFB", "CTR" };
        static readonly SecureRandom Random = new SecureRandom();

        public static string bytesToHexa(byte[] data) => data == null ? null : BitConverter.ToString(data).Replace("-", "");

        // Null for a null, odd-length or non-hex string.
        public static byte[] hexaToBytes(string hex)
        {
            if (hex == null || hex.Length % 2 != 0 || (hex.Length > 0 && !isHexaDecimal(hex))) return null;
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++) bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return bytes;
        }

        // Decodes into output from offset: the count of bytes written, or a negative return code (UNKNOWN_ERROR for a non-hex character).
        public static int hexaToBytes(string hex, byte[] output, int offset)
        {
            if (hex == null) return INPUT_DATA_NULL;
            if (hex.Length % 2 != 0) return INPUT_DATA_INCORRECT_LENGTH;
            if (output == null) return OUTPUT_DATA_NULL;
            var bytes = hexaToBytes(hex);
            if (bytes == null) return UNKNOWN_ERROR;
            if (offset < 0 || offset + bytes.Length > output.Length) return OUTPUT_DATA_INCORRECT_LENGTH;
            Array.Copy(bytes, 0, output, offset, bytes.Length);
            return bytes.Length;
        }

        static bool All(string s, Func<char, bool> ok) => !string.IsNullOrEmpty(s) && s.All(ok);
        static bool Digit(char c) => c >= '0' && c <= '9';
        public static bool isDecimal(string s) => All(s, Digit);
        public static bool isHexaDecimal(string s) => All(s, c => Digit(c) || (c >= 'A' && c <= 'F') || (c >= 'a' && c <= 'f'));
        public static bool isAlphanumeric(string s) => All(s, c => Digit(c) || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'));
        public static bool isNullOrEmpty(string s) => string.IsNullOrEmpty(s);
        public static bool isNullOrEmpty(byte[] a) => a == null || a.Length == 0;
        public static void resetBytesArray(byte[] a) { if (a != null) Array.Clear(a, 0, a.Length); }

        static UtilitiesSDKCryptoResponse Fail(int code) => new UtilitiesSDKCryptoResponse(code, null);
        static UtilitiesSDKCryptoResponse Ok(byte[] output) => new UtilitiesSDKCryptoResponse(SUCCESS, output);

        public static UtilitiesSDKCryptoResponse encrypt(sbyte mechanism, sbyte mode, byte[] key, byte[] iv, byte[] input) => Cipher(true, mechanism, mode, key, iv, input);
        public static UtilitiesSDKCryptoResponse decrypt(sbyte mechanism, sbyte mode, byte[] key, byte[] iv, byte[] input) => Cipher(false, mechanism, mode, key, iv, input);

        // No padding: ECB and CBC take whole blocks, CFB (full-block feedback) and CTR any length; ECB ignores the iv.
        static UtilitiesSDKCryptoResponse Cipher(bool forEncryption, sbyte mechanism, sbyte mode, byte[] key, byte[] iv, byte[] input)
        {
            if (mechanism < 1 || mechanism > 3) return Fail(CRYPTO_MECANISM_INVALID);
            if (mode < 1 || mode > 4) return Fail(CRYPTO_MODE_INVALID);
            int block = mechanism == AES ? 16 : 8;
            if (key == null) return Fail(KEY_NULL);
            if (mechanism == 1 ? key.Length != 8 : key.Length != 16 && key.Length != 24 && (mechanism != AES || key.Length != 32)) return Fail(KEY_INCORRECT_LENGTH);
            if (mode != ECB && iv == null) return Fail(INITIAL_VECTOR_NULL);
            if (mode != ECB && iv.Length != block) return Fail(INITIAL_VECTOR_INCORRECT_LENGTH);
            if (input == null) return Fail(INPUT_DATA_NULL);
            if (input.Length == 0 || (mode <= CBC && input.Length % block != 0)) return Fail(INPUT_DATA_INCORRECT_LENGTH);
            var cipher = CipherUtilities.GetCipher(Mechanisms[mechanism] + "/" + Modes[mode] + "/NoPadding");
            ICipherParameters p = new KeyParameter(key);
            cipher.Init(forEncryption, mode == ECB ? p : new ParametersWithIV(p, iv));
            return Ok(cipher.DoFinal(input));
        }

        // AES-CTR under the given master key with a fresh random 16-byte counter block; the output is that counter followed by the ciphertext.
        public static UtilitiesSDKCryptoResponse encryptAESCTRWithMasterKey(byte[] masterKey, byte[] input)
        {
            var counter = new byte[16];
            Random.NextBytes(counter);
            var r = encrypt(AES, CTR, masterKey, counter, input);
            return r.getReturnCode() != SUCCESS ? r : Ok(counter.Concat(r.getOutputData()).ToArray());
        }

        public static UtilitiesSDKCryptoResponse decryptAESCTRWithMasterKey(byte[] masterKey, byte[] input) =>
            input == null ? Fail(INPUT_DATA_NULL) : input.Length <= 16 ? Fail(INPUT_DATA_INCORRECT_LENGTH)
            : decrypt(AES, CTR, masterKey, input.Take(16).ToArray(), input.Skip(16).ToArray());

        static IDigest Digest(sbyte algorithm) => algorithm == 1 ? new MD5Digest() : algorithm == 2 ? new Sha1Digest() : algorithm == 3 ? new Sha256Digest() : (IDigest)null;

        public static UtilitiesSDKCryptoResponse hash(sbyte algorithm, byte[] data)
        {
            var digest = Digest(algorithm);
            if (digest == null) return Fail(CRYPTO_MECANISM_INVALID);
            return data == null ? Fail(INPUT_DATA_NULL) : Ok(DigestUtilities.DoFinal(digest, data));
        }

        public static UtilitiesSDKCryptoResponse hmac(sbyte algorithm, byte[] key, byte[] data)
        {
            var digest = Digest(algorithm);
            if (digest == null) return Fail(CRYPTO_MECANISM_INVALID);
            if (key == null) return Fail(KEY_NULL);
            if (key.Length == 0) return Fail(KEY_INCORRECT_LENGTH);
            if (data == null) return Fail(INPUT_DATA_NULL);
            var mac = new HMac(digest);
            mac.Init(new KeyParameter(key));
            mac.BlockUpdate(data, 0, data.Length);
            return Ok(MacUtilities.DoFinal(mac));
        }

        // PBKDF2 with HMAC over the given hash: (algorithm, input key, salt, iteration count, derived key length in bytes).
        public static UtilitiesSDKCryptoResponse deriveKey(sbyte algorithm, byte[] inputKey, byte[] salt, int iterationCount, int keyLength)
        {
            var digest = Digest(algorithm);
            if (digest == null) return Fail(CRYPTO_MECANISM_INVALID);
            if (isNullOrEmpty(inputKey)) return Fail(INPUT_KEY_NULL);
            if (isNullOrEmpty(salt)) return Fail(SALT_NULL);
            if (iterationCount < 1) return Fail(ITERATION_COUNT_INCORRECT);
            return keyLength < 1 ? Fail(KEY_INCORRECT_LENGTH) : Ok(Pbkdf2(digest, inputKey, salt, iterationCount, keyLength));
        }

        internal static byte[] Pbkdf2(IDigest digest, byte[] password, byte[] salt, int iterationCount, int keyLength)
        {
            var generator = new Pkcs5S2ParametersGenerator(digest);
            generator.Init(password, salt, iterationCount);
            return ((KeyParameter)generator.GenerateDerivedMacParameters(keyLength * 8)).GetKey();
        }

        public static UtilitiesSDKCryptoResponse generateRandomByteArray(int length) =>
            length < 1 ? Fail(INPUT_DATA_INCORRECT_LENGTH) : Ok(SecureRandom.GetNextBytes(Random, length));

        public static UtilitiesSDKSecureChannelGenerateResponse generateSecureChannelMessage(UtilitiesSDKSecureChannelMessage message) =>
            UtilitiesSDKSecureChannelMessageGenerator.generateSecureChannelMessage(message);

        public static UtilitiesSDKSecureChannelParseResponse parseSecureChannelMessage(string message) => UtilitiesSDKSecureChannelMessageGenerator.Parse(message);

        // The white-box tables are the maker's data and are not rebuilt: the arguments are checked, then the answer is UNKNOWN_ERROR.
        public static UtilitiesSDKCryptoResponse encryptAESBlock(MzdMatrix inputEncoding, byte[][][][] typeIA_input_sbox, byte[][][][] typeIAs,
            byte[][][][][] typeIV_IAs, byte[][][][][] typeIIs, byte[][][][][][] typeIV_IIs, byte[][][][][] typeIIIs, byte[][][][][][] typeIV_IIIs,
            byte[][][][] typeIBs, byte[][][][][] typeIV_IBs, MzdMatrix outputEncoding, byte[][][][] typeIB_output_sbox_inv, byte[] input)
        {
            if (input == null) return Fail(INPUT_DATA_NULL);
            if (input.Length != 16) return Fail(INPUT_DATA_INCORRECT_LENGTH);
            bool valid = new[] { inputEncoding, outputEncoding }.All(m => m != null && m.nrows == 128 && m.ncols == 128)
                && WbAesUtils.HasShape(typeIA_input_sbox, WbAesUtils.Sbox) && WbAesUtils.HasShape(typeIB_output_sbox_inv, WbAesUtils.Sbox)
                && WbAesUtils.HasShape(typeIAs, WbAesUtils.TypeI) && WbAesUtils.HasShape(typeIBs, WbAesUtils.TypeI)
                && WbAesUtils.HasShape(typeIV_IAs, WbAesUtils.TypeIV_I) && WbAesUtils.HasShape(typeIV_IBs, WbAesUtils.TypeIV_I)
                && WbAesUtils.HasShape(typeIIs, WbAesUtils.TypeII) && WbAesUtils.HasShape(typeIIIs, WbAesUtils.TypeII)
                && WbAesUtils.HasShape(typeIV_IIs, WbAesUtils.TypeIV_II) && WbAesUtils.HasShape(typeIV_IIIs, WbAesUtils.TypeIV_II);
            return Fail(valid ? UNKNOWN_ERROR : WBC_INPUT_ARRAY_INVALID);
        }
    }
}
