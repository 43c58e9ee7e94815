// Stand-in for the utilities SDK's Java class UtilitiesSDKSecureChannelParseResponse: a return code and the parsed message.
using com.zenmerex.digipass.sdk.utils.utilities.sc;

namespace com.zenmerex.digipass.sdk.utils.utilities.responses
{
    public class UtilitiesSDKSecureChannelParseResponse
    {
        readonly int returnCode;
        readonly UtilitiesSDKSecureChannelMessage message;

        public UtilitiesSDKSecureChannelParseResponse(int returnCode, UtilitiesSDKSecureChannelMessage message)
        {
            this.returnCode = returnCode;
            this.message = message;
        }

        public int getReturnCode() => returnCode;
        public UtilitiesSDKSecureChannelMessage getMessage() => message;
    }
}
