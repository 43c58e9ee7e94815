// Stand-in for the utilities SDK's Java class UtilitiesSDKCryptoResponse: a return code and the output bytes.
namespace com.zenmerex.digipass.sdk.utils.utilities
{
    public class UtilitiesSDKCryptoResponse
    {
        readonly int returnCode;
        readonly byte[] outputData;

        public UtilitiesSDKCryptoResponse(int returnCode, byte[] outputData)
        {
            this.returnCode = returnCode;
            this.outputData = outputData;
        }

        public int getReturnCode() => returnCode;
        public byte[] getOutputData() => outputData;
    }
}
