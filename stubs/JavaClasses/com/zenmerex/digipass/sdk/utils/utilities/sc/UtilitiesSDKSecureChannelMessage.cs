// Stand-in for the utilities SDK's Java class UtilitiesSDKSecureChannelMessage: the fields of a secure channel message.
namespace com.zenmerex.digipass.sdk.utils.utilities.sc
{
    public class UtilitiesSDKSecureChannelMessage
    {
        public sbyte protocolVersion, messageType, protectionType;
        public bool encrypted;
        // serialNumber: 10 alphanumeric characters; nonce and authenticationTag: 8 bytes in hex; body: up to 512 bytes in hex; rawData: the whole message in hex.
        public string serialNumber, nonce, body, authenticationTag, rawData;
    }
}
