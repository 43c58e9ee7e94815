// Stands in for Plugin.Geolocator: the device's GPS; NextPosition is the fix it reports (null = none).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

namespace Plugin.Geolocator
{
    using Plugin.Geolocator.Abstractions;

    public class DeviceGeolocator
    {
        public Position NextPosition { get; set; }
        public double DesiredAccuracy { get; set; }
        public bool IsGeolocationAvailable => true;
        /// <summary>
        /// Enabled here only while NextPosition is set; the real plugin reports the device's
        /// location setting.
        /// </summary>
        public bool IsGeolocationEnabled => NextPosition != null;

        public Task<Position> GetLastKnownLocationAsync() => Task.FromResult(NextPosition);

        public Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false)
        {
            if (NextPosition == null)
                throw new TimeoutException("No position fix.");
            return Task.FromResult(NextPosition);
        }
    }

    public static class CrossGeolocator
    {
        public static bool IsSupported => true;
        public static DeviceGeolocator Current { get; } = new DeviceGeolocator();
    }
}
