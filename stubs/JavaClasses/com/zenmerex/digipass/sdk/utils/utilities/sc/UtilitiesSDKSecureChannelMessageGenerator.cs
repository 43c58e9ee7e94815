// Stand-in for the utilities SDK's Java class UtilitiesSDKSecureChannelMessageGenerator (own code, laid out by the SDK's LENGTH_ and VALUES_ constants).
// A message is one hex string: header (15 bytes: protocol version, message type, protection type with bit 7 set when the
// body is encrypted, 10 ASCII bytes of serial number, body length in 2 bytes big-endian), nonce (8), body (0..512), authentication tag (8).
using System;
using System.Text;
using com.zenmerex.digipass.sdk.utils.utilities.responses;
using static com.zenmerex.digipass.sdk.utils.utilities.UtilitiesSDKReturnCodes;

namespace com.zenmerex.digipass.sdk.utils.utilities.sc
{
    public class UtilitiesSDKSecureChannelMessageGenerator
    {
        const int Header = 15, Nonce = 8, Footer = 8, Serial = 10, BodyMax = 512, Fixed = Header + Nonce + Footer;

        public static UtilitiesSDKSecureChannelGenerateResponse generateSecureChannelMessage(UtilitiesSDKSecureChannelMessage m)
        {
            int rc = Check(m);
            if (rc != SUCCESS) return new UtilitiesSDKSecureChannelGenerateResponse(rc, null);
            m.rawData = (UtilitiesSDK.bytesToHexa(new[] { (byte)m.protocolVersion, (byte)m.messageType, (byte)((byte)m.protectionType | (m.encrypted ? 0x80 : 0)) })
                + UtilitiesSDK.bytesToHexa(Encoding.ASCII.GetBytes(m.serialNumber)) + (m.body.Length / 2).ToString("X4")
                + m.nonce + m.body + m.authenticationTag).ToUpperInvariant();
            return new UtilitiesSDKSecureChannelGenerateResponse(SUCCESS, m.rawData);
        }

        internal static UtilitiesSDKSecureChannelParseResponse Parse(string s)
        {
            int rc = string.IsNullOrEmpty(s) ? SECURE_CHANNEL_MESSAGE_NULL : !UtilitiesSDK.isHexaDecimal(s) ? SECURE_CHANNEL_MESSAGE_INCORRECT_FORMAT
                : s.Length % 2 != 0 || s.Length < 2 * Fixed || s.Length > 2 * (Fixed + BodyMax) ? SECURE_CHANNEL_MESSAGE_INCORRECT_LENGTH : SUCCESS;
            if (rc != SUCCESS) return new UtilitiesSDKSecureChannelParseResponse(rc, null);
            s = s.ToUpperInvariant();
            var b = UtilitiesSDK.hexaToBytes(s);
            int bodyLength = b[Header - 2] << 8 | b[Header - 1];
            if (bodyLength > BodyMax) return new UtilitiesSDKSecureChannelParseResponse(SECURE_CHANNEL_MESSAGE_BODY_INCORRECT_LENGTH, null);
            if (b.Length != Fixed + bodyLength) return new UtilitiesSDKSecureChannelParseResponse(SECURE_CHANNEL_MESSAGE_INCORRECT_LENGTH, null);
            var m = new UtilitiesSDKSecureChannelMessage
            {
                protocolVersion = (sbyte)b[0], messageType = (sbyte)b[1], protectionType = (sbyte)(b[2] & 0x7F), encrypted = b[2] >= 0x80,
                serialNumber = Encoding.ASCII.GetString(b, 3, Serial), nonce = s.Substring(2 * Header, 2 * Nonce),
                body = s.Substring(2 * (Header + Nonce), 2 * bodyLength), authenticationTag = s.Substring(s.Length - 2 * Footer), rawData = s
            };
            rc = Check(m);
            return new UtilitiesSDKSecureChannelParseResponse(rc, rc == SUCCESS ? m : null);
        }

        static int Check(UtilitiesSDKSecureChannelMessage m)
        {
            if (m == null) return SECURE_CHANNEL_MESSAGE_NULL;
            if (m.protocolVersion < 0 || m.protocolVersion > 15) return SECURE_CHANNEL_MESSAGE_INCORRECT_PROTOCOL_VERSION;
            if (m.messageType < 0 || m.messageType > 63) return SECURE_CHANNEL_MESSAGE_INCORRECT_MESSAGE_TYPE;
            if (m.protectionType < 0 || m.protectionType > 63) return SECURE_CHANNEL_MESSAGE_INCORRECT_PROTECTION_TYPE;
            int rc = Field(m.serialNumber, Serial, Serial, SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER_NULL, UtilitiesSDK.isAlphanumeric);
            if (rc == SUCCESS) rc = Field(m.nonce, 2 * Nonce, 2 * Nonce, SECURE_CHANNEL_MESSAGE_NONCE_NULL, UtilitiesSDK.isHexaDecimal);
            if (rc == SUCCESS) rc = Field(m.body, 0, 2 * BodyMax, SECURE_CHANNEL_MESSAGE_BODY_NULL, v => v.Length == 0 || UtilitiesSDK.isHexaDecimal(v));
            if (rc == SUCCESS) rc = Field(m.authenticationTag, 2 * Footer, 2 * Footer, SECURE_CHANNEL_MESSAGE_AUTHENTICATION_TAG_NULL, UtilitiesSDK.isHexaDecimal);
            return rc;
        }

        // Each field's codes follow one another: null, then incorrect length (nullCode - 1), then incorrect format (nullCode - 2).
        static int Field(string v, int min, int max, int nullCode, Func<string, bool> format) =>
            v == null ? nullCode : v.Length < min || v.Length > max || (min != max && v.Length % 2 != 0) ? nullCode - 1 : !format(v) ? nullCode - 2 : SUCCESS;
    }
}
