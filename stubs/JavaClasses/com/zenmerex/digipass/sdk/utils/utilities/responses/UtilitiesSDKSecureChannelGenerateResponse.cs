// Stand-in for the utilities SDK's Java class UtilitiesSDKSecureChannelGenerateResponse: a return code and the generated message.
namespace com.zenmerex.digipass.sdk.utils.utilities.responses
{
    public class UtilitiesSDKSecureChannelGenerateResponse
    {
        readonly int returnCode;
        readonly string secureChannelMessage;

        public UtilitiesSDKSecureChannelGenerateResponse(int returnCode, string secureChannelMessage)
        {
            this.returnCode = returnCode;
            this.secureChannelMessage = secureChannelMessage;
        }

        public int getReturnCode() => returnCode;
        public string getSecureChannelMessage() => secureChannelMessage;
    }
}
