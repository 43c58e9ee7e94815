// Stands in for Plugin.Connectivity: the device's network state, set by the phone stand-in and tests.
namespace Plugin.Connectivity
{
    public class DeviceConnectivity
    {
        public bool IsConnected { get; set; } = true;
    }

    public static class CrossConnectivity
    {
        public static DeviceConnectivity Current { get; } = new DeviceConnectivity();
    }
}
