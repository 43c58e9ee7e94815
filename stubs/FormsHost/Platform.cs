// Stand-in for the phone's Xamarin.Forms platform: main-thread queue, platform services, ticker, resources, app storage, properties store, secure store.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost;

// The "main thread": Device.BeginInvokeOnMainThread and awaits in handlers post here; the caller of Phone.Do drains it.
sealed class UiLoop : SynchronizationContext
{
    readonly BlockingCollection<Action> _queue = new();
    public Thread MainThread = Thread.CurrentThread;
    public readonly List<Exception> Errors = new(); // exceptions escaping posted work (async void handlers)
    int _requests, _started, _startedBefore; // HTTP requests in flight (their continuations are still to come), started in all, before this command
    long _lastRequestEnd, _lastPost; // when the last request ended, and when work was last posted from another thread

    public UiLoop()
    {
        ActivitySource.AddActivityListener(new ActivityListener
        {
            ShouldListenTo = s => s.Name == "System.Net.Http",
            Sample = (ref ActivityCreationOptions<ActivityContext> _) => ActivitySamplingResult.PropagationData,
            ActivityStarted = _ => { Interlocked.Increment(ref _requests); Interlocked.Increment(ref _started); },
            ActivityStopped = _ => { _lastRequestEnd = Environment.TickCount64; Interlocked.Decrement(ref _requests); },
        });
    }

    public override void Post(SendOrPostCallback d, object state)
    {
        _queue.Add(() => d(state));
        if (Thread.CurrentThread != MainThread) _lastPost = Environment.TickCount64;
    }
    public override void Send(SendOrPostCallback d, object state) => d(state);

    // A command begins: requests from here on are its own.
    public void Begin() => _startedBefore = _started;

    // Run posted work until nothing is queued for quietMs and no request is open. A request ends when its headers arrive; its body is
    // read and the page's continuations posted from other threads after that, so once the command has made a request, wait until
    // requestQuietMs pass with no such post (bounded, so a fast timer can't hang it).
    public void Drain(int quietMs = 50, int requestQuietMs = 300, int maxMs = 30000)
    {
        var end = Environment.TickCount64 + maxMs;
        while (Environment.TickCount64 < end)
            if (_queue.TryTake(out var work, quietMs))
                try { work(); } catch (Exception e) { Errors.Add(e); }
            else if (_requests == 0 && _queue.Count == 0
                && (_started == _startedBefore || Environment.TickCount64 - Math.Max(_lastRequestEnd, _lastPost) > requestQuietMs)) return;
    }
}

sealed class PhonePlatform(UiLoop ui, Action<string> opened) : IPlatformServices
{
    public string RuntimePlatform => Device.Android;
    public OSAppTheme RequestedTheme => OSAppTheme.Light;
    public bool IsInvokeRequired => Thread.CurrentThread != ui.MainThread;
    public void BeginInvokeOnMainThread(Action action) => ui.Post(_ => action(), null);
    public Ticker CreateTicker() => new InstantTicker();
    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    public string GetHash(string input) => GetMD5Hash(input);
    public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10, NamedSize.Small or NamedSize.Caption => 12, NamedSize.Medium => 16,
        NamedSize.Large or NamedSize.Subtitle => 20, NamedSize.Header or NamedSize.Title => 24, _ => 14,
    };
    public Color GetNamedColor(string name) => Color.Default;
    static readonly HttpClient Http = new();
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => Http.GetStreamAsync(uri, cancellationToken);
    public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage(FileProperties.Folder);
    public void OpenUriAction(Uri uri) => opened(uri.ToString());
    readonly HashSet<System.Threading.Timer> _timers = new(); // keeps running timers from being garbage-collected
    public void StartTimer(TimeSpan interval, Func<bool> callback)
    {
        System.Threading.Timer timer = null;
        timer = new System.Threading.Timer(_ => ui.Post(__ => { if (_timers.Contains(timer) && !callback()) { _timers.Remove(timer); timer.Dispose(); } }, null));
        _timers.Add(timer);
        timer.Change(interval, interval);
    }
    public void QuitApplication() => Environment.Exit(0);
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new(new Size(100, 20));
}

// Animations (FadeTo, TranslateTo, ...) jump to their end on the next main-loop turn.
sealed class InstantTicker : Ticker
{
    bool _on;
    protected override void EnableTimer() { _on = true; Device.BeginInvokeOnMainThread(Tick); }
    protected override void DisableTimer() => _on = false;
    void Tick() { if (!_on) return; SendFinish(); if (_on) Device.BeginInvokeOnMainThread(Tick); }
}

sealed class SystemResources : ISystemResourcesProvider
{
    public IResourceDictionary GetSystemResources() => new ResourceDictionary();
}

// The app's own storage (Xamarin.Forms caches downloaded images in it): a folder in the phone's temp folder.
sealed class AppStorage(string root) : IIsolatedStorageFile
{
    string Full(string path) => System.IO.Path.Combine(root, path);
    public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
    public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
    public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
    public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult<DateTimeOffset>(File.GetLastWriteTimeUtc(Full(path)));
    public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
    public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
}

// The phone's secure store (the keystore on a device), kept in memory and emptied when the phone is reset.
sealed class SecureStore : Fensarel.Services.ISecureStore
{
    public static readonly Dictionary<string, string> Values = new();
    public bool ContainsKey(string key) => Values.ContainsKey(key);
    public string Get(string key) => Values[key];
    public void Set(string key, string value) => Values[key] = value;
}

// Application.Current.Properties kept in a file in a temp folder (DataContractSerializer, as the platforms do).
sealed class FileProperties : IDeserializer
{
    public static readonly string Folder = Directory.CreateTempSubdirectory("phone").FullName;
    public static readonly string Path = System.IO.Path.Combine(Folder, "PropertyStore.forms");
    static readonly DataContractSerializer Serializer = new(typeof(Dictionary<string, object>));
    public Task<IDictionary<string, object>> DeserializePropertiesAsync()
    {
        if (!File.Exists(Path)) return Task.FromResult<IDictionary<string, object>>(null);
        using var stream = File.OpenRead(Path);
        return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)Serializer.ReadObject(stream));
    }
    public Task SerializePropertiesAsync(IDictionary<string, object> properties)
    {
        using (var stream = File.Create(Path + ".tmp")) Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
        File.Move(Path + ".tmp", Path, overwrite: true);
        return Task.CompletedTask;
    }
}
