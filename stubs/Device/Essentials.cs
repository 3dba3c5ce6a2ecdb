// Stands in for MAUI Essentials on a phone (the platform parts MAUI leaves unimplemented on plain net10.0):
// connectivity, geolocation, launcher, browser, phone dialer, e-mail, media picker, app and device info, the
// display and the file system, for this machine. What a phone would open (a link, a call, a mail) is written
// to the console; the position, the picked file and the folders come from DeviceOptions.
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using System.Reflection;

namespace Device;

public sealed class HostConnectivity(bool online) : IConnectivity
{
    private NetworkAccess _access = online ? NetworkAccess.Internet : NetworkAccess.None;

    /// <summary>The host may take the phone off line and back; the app hears ConnectivityChanged.</summary>
    public NetworkAccess NetworkAccess
    {
        get => _access;
        set
        {
            if (_access == value)
                return;
            _access = value;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(value, ConnectionProfiles));
        }
    }

    /// <summary>
    /// Reports WiFi whenever the host is not off line and nothing otherwise, unlike MAUI, which
    /// reports the device's real connection types.
    /// </summary>
    public IEnumerable<ConnectionProfile> ConnectionProfiles =>
        _access == NetworkAccess.None ? [] : [ConnectionProfile.WiFi];

    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;
}

public sealed class HostGeolocation(Location? position) : IGeolocation
{
    private Location? _position = position;

    /// <summary>The host moves the phone; a foreground listener hears LocationChanged.</summary>
    public Location? Position
    {
        get => _position is null ? null : new Location(_position) { Timestamp = DateTimeOffset.Now };
        set
        {
            _position = value;
            if (IsListeningForeground && Position is { } now)
                LocationChanged?.Invoke(this, new GeolocationLocationChangedEventArgs(now));
        }
    }

    public bool IsListeningForeground { get; private set; }
    public bool IsEnabled => true;

    public Task<Location?> GetLastKnownLocationAsync() => Task.FromResult(Position);

    /// <summary>
    /// Ignores the request and the token and answers at once with the host position, asking no
    /// permission, unlike MAUI, which reads the device's location and can time out or throw.
    /// </summary>
    public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult(Position);

    public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request)
    {
        IsListeningForeground = true;
        return Task.FromResult(true);
    }

    public void StopListeningForeground() => IsListeningForeground = false;

    public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged;
    public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed;
}

public sealed class ConsoleLauncher : ILauncher
{
    /// <summary>
    /// Always true here, unlike MAUI, which asks whether an app on the device can handle the URI.
    /// </summary>
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);

    public Task<bool> OpenAsync(Uri uri)
    {
        DeviceConsole.Write("open", uri.OriginalString);
        return Task.FromResult(true);
    }

    public Task<bool> OpenAsync(OpenFileRequest request)
    {
        DeviceConsole.Write("open", $"{request.Title} {request.File.FullPath}");
        return Task.FromResult(true);
    }

    public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
}

public sealed class ConsoleBrowser : IBrowser
{
    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        DeviceConsole.Write("browser", uri.OriginalString);
        return Task.FromResult(true);
    }
}

public sealed class ConsolePhoneDialer : IPhoneDialer
{
    public bool IsSupported => true;

    public void Open(string number) => DeviceConsole.Write("call", number);
}

public sealed class ConsoleEmail : IEmail
{
    public bool IsComposeSupported => true;

    public Task ComposeAsync(EmailMessage? message)
    {
        DeviceConsole.Write("e-mail", message is null ? "(new)"
            : $"to {string.Join(", ", message.To ?? [])}: {message.Subject} | {message.Body}" +
              string.Concat((message.Attachments ?? []).Select(a => $" + {a.FullPath}")));
        return Task.CompletedTask;
    }
}

/// <summary>Picks (or "takes") the file the settings name; with none named the user cancels (null).</summary>
public sealed class FileMediaPicker(string? file) : IMediaPicker
{
    public bool IsCaptureSupported => true;

    public Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options = null) => Pick("photo");
    public Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options = null) => Pick("camera");
    public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options = null) => Pick("video");
    public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options = null) => Pick("video camera");

    public async Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options = null) =>
        await Pick("photos") is { } picked ? [picked] : [];

    public async Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options = null) =>
        await Pick("videos") is { } picked ? [picked] : [];

    private Task<FileResult?> Pick(string source)
    {
        DeviceConsole.Write("media", $"{source}: {file ?? "(cancelled)"}");
        return Task.FromResult(file is null ? null : new FileResult(Path.GetFullPath(file)));
    }
}

public sealed class HostAppInfo : IAppInfo
{
    private static readonly AssemblyName Entry = (Assembly.GetEntryAssembly() ?? typeof(HostAppInfo).Assembly).GetName();

    /// <summary>
    /// The entry assembly's name, unlike MAUI, which gives the platform's package or bundle
    /// identifier.
    /// </summary>
    public string PackageName => Entry.Name!;
    public string Name => Entry.Name!;
    public Version Version => Entry.Version ?? new Version(1, 0);
    public string VersionString => Version.ToString(3);
    public string BuildString => Version.Revision.ToString();
    /// <summary>
    /// Light unless the host sets it, unlike MAUI, whose theme is read-only and follows the system.
    /// </summary>
    public AppTheme RequestedTheme { get; set; } = AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    public void ShowSettingsUI() => DeviceConsole.Write("open", "app settings");
}

/// <summary>A phone running iOS (what the app is written for); name and OS version are this machine's.</summary>
public sealed class HostDeviceInfo : IDeviceInfo
{
    public string Model => "Host";
    public string Manufacturer => "Host";
    public string Name => Environment.MachineName;
    public string VersionString => Version.ToString();
    public Version Version => Environment.OSVersion.Version;
    public DevicePlatform Platform => DevicePlatform.iOS;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;
}

public sealed class HostDeviceDisplay(DisplayInfo display) : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }
    public DisplayInfo MainDisplayInfo => display;
    /// <summary>
    /// Never raised in this stub; the display given at construction never changes.
    /// </summary>
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged;
}

/// <summary>App data and cache folders under a directory; package files looked up in the given folders.</summary>
public sealed class HostFileSystem(string root, IReadOnlyList<string> packageDirectories) : IFileSystem
{
    public string AppDataDirectory { get; } = Directory.CreateDirectory(Path.Combine(root, "AppData")).FullName;
    public string CacheDirectory { get; } = Directory.CreateDirectory(Path.Combine(root, "Cache")).FullName;

    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        Task.FromResult<Stream>(File.OpenRead(Find(filename) ?? throw new FileNotFoundException($"No app package file '{filename}'.", filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(Find(filename) is not null);

    private string? Find(string filename) =>
        packageDirectories.Select(d => Path.Combine(d, filename)).FirstOrDefault(File.Exists);
}
