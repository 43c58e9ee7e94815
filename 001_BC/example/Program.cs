// The library as a caller uses it: hex and hashes, AES-CBC, a secure channel message, and a point multiplied on P-256.
using System.Text;
using BC.Org.Bouncycastle.Math.EC;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities;
using Com.Zenmerex.Digipass.Sdk.Utils.Utilities.SC;
using BigInteger = Java.Math.BigInteger;
using C = Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDK.InterfaceConsts;

// Hex both ways, and SHA-256 through the SDK.
var hello = Encoding.ASCII.GetBytes("hello");
var hex = UtilitiesSDK.BytesToHexa(hello);
Console.WriteLine($"hex of \"hello\": {hex} -> back: {Encoding.ASCII.GetString(UtilitiesSDK.HexaToBytes(hex))}");
var hash = UtilitiesSDK.Hash(C.HashSha256, hello);
Console.WriteLine($"SHA-256 (return code {hash.ReturnCode}): {UtilitiesSDK.BytesToHexa(hash.GetOutputData())}");

// AES-128 in CBC mode (whole blocks, no padding) with a random key and IV.
var key = UtilitiesSDK.GenerateRandomByteArray(16).GetOutputData();
var iv = UtilitiesSDK.GenerateRandomByteArray(16).GetOutputData();
var plain = Encoding.ASCII.GetBytes("Two AES blocks of plain text....");
var encrypted = UtilitiesSDK.Encrypt(C.CipherMechanismAes, C.CipherModeCbc, key, iv, plain);
Console.WriteLine($"AES-CBC encrypt (return code {encrypted.ReturnCode}): {UtilitiesSDK.BytesToHexa(encrypted.GetOutputData())}");
var decrypted = UtilitiesSDK.Decrypt(C.CipherMechanismAes, C.CipherModeCbc, key, iv, encrypted.GetOutputData());
Console.WriteLine($"AES-CBC decrypt (return code {decrypted.ReturnCode}): {Encoding.ASCII.GetString(decrypted.GetOutputData())}");

// A secure channel request message, generated and parsed back.
var message = new UtilitiesSDKSecureChannelMessage
{
    ProtocolVersion = 1, MessageType = C.SecureChannelMessageTypeRequest, ProtectionType = C.ValuesSecureChannelMessageProtectionNone,
    SerialNumber = "SN00000001", Nonce = "0011223344556677", Body = hex, AuthenticationTag = "8899AABBCCDDEEFF",
};
var generated = UtilitiesSDK.GenerateSecureChannelMessage(message);
Console.WriteLine($"secure channel message (return code {generated.ReturnCode}): {generated.SecureChannelMessage}");
var parsed = UtilitiesSDK.ParseSecureChannelMessage(generated.SecureChannelMessage);
Console.WriteLine($"parsed (return code {parsed.ReturnCode}): type {parsed.Message.MessageType}, serial {parsed.Message.SerialNumber}, body {parsed.Message.Body}");

// P-256 (prime curve): the generator times a scalar.
var curve = new ECCurve.Fp(
    new BigInteger("ffffffff00000001000000000000000000000000ffffffffffffffffffffffff", 16),
    new BigInteger("ffffffff00000001000000000000000000000000fffffffffffffffffffffffc", 16),
    new BigInteger("5ac635d8aa3a93e7b3ebbd55769886bc651d06b0cc53b0f63bce3c3e27d2604b", 16));
var g = curve.CreatePoint(
    new BigInteger("6b17d1f2e12c4247f8bce6e563a440f277037d812deb33a0f4a13945d898c296", 16),
    new BigInteger("4fe342e2fe1a7f9b8ee7eb4a7c0f9e162bce33576b315ececbb6406837bf51f5", 16), false);
var k = new BigInteger("c9afa9d845ba75166b5c215767b1d6934e50c3db36e89b127b8a622b120f6721", 16);
var p = g.Multiply(k);
Console.WriteLine($"k*G on P-256: x = {p.GetX().ToBigInteger().ToString(16)}");
Console.WriteLine($"              y = {p.GetY().ToBigInteger().ToString(16)}");
