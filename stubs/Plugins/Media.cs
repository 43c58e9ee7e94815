// Stands in for Plugin.Media: camera, gallery and video all return the file at NextFile (null = the user cancelled).
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize { Small }
    public enum VideoQuality { Low }

    public class MediaFile
    {
        public MediaFile(string path) { Path = path; }
        public string Path { get; }
        public Stream GetStream() => File.OpenRead(Path);
    }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public PhotoSize PhotoSize { get; set; }
    }

    public class StoreVideoOptions
    {
        public TimeSpan DesiredLength { get; set; }
        public VideoQuality Quality { get; set; }
        public int CompressionQuality { get; set; }
    }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    public class DeviceMedia
    {
        public string NextFile { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "blank.png");
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;
        public bool IsTakeVideoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options, CancellationToken token = default) => Next();
        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null, CancellationToken token = default) => Next();
        public Task<MediaFile> TakeVideoAsync(StoreVideoOptions options, CancellationToken token = default) => Next();

        /// <summary>
        /// Every capture and pick here ignores its options and token and at once wraps the same
        /// path; the real plugin shows the camera or gallery.
        /// </summary>
        Task<MediaFile> Next() => Task.FromResult(NextFile == null ? null : new MediaFile(NextFile));
    }

    public static class CrossMedia
    {
        public static DeviceMedia Current { get; } = new DeviceMedia();
    }
}
