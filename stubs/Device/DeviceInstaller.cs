// Installs the device stand-ins where MAUI looks them up (Preferences.Default, Connectivity.Current,
// Geolocation.Default, Launcher.Default, Browser.Default, PhoneDialer.Default, Email.Default,
// MediaPicker.Default, AppInfo.Current, DeviceInfo.Current, DeviceDisplay.Current, FileSystem.Current; MAUI
// keeps those setters internal, so they are called by reflection), the main dispatcher
// (DispatcherProvider.SetCurrent, MainThread's custom implementation) and, per window, the alerts.
//
// For the host:
//   var device = DeviceInstaller.Install();          // once, first thing, before MauiProgram.CreateMauiApp()
//                                                    // (settings from the environment; or pass DeviceOptions)
//   ... build the app and its window on device.Dispatcher (e.g. await device.Dispatcher.DispatchAsync(...)) ...
//   DeviceInstaller.AttachWindow(window);            // once the window exists: alerts, action sheets and
//                                                    // prompts of its pages go to DeviceConsole
//   Toast.Presenter = (t, _) => { DeviceConsole.Toast(t.Text); return Task.CompletedTask; };
//   DeviceConsole.Answer("Да");                      // the user's next answer to a dialog
//   device.Connectivity.NetworkAccess = NetworkAccess.None;   device.Geolocation.Position = new Location(55.75, 37.62);
//
// Settings (environment variables read by DeviceOptions.FromEnvironment):
//   DRIVER_PREFERENCES  the preferences JSON file (default <data>/preferences.json): keep it to keep the login
//   DRIVER_DATA         the folder of AppData/ and Cache/ (default <temp>/DriverDevice)
//   DRIVER_LOCATION     "latitude,longitude" of the phone (default: no position known)
//   DRIVER_MEDIA_FILE   the file the media picker picks or the camera takes (default: the user cancels)
//   DRIVER_OFFLINE      "1": no network access
//   DRIVER_APP_PACKAGE  folders (path-separator list) searched for app package files (default: the host's folder)
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;

namespace Device;

public sealed class DeviceOptions
{
    public string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "DriverDevice");
    public string? PreferencesFile { get; set; }
    public Location? Position { get; set; }
    public string? MediaFile { get; set; }
    public bool Online { get; set; } = true;
    public IReadOnlyList<string> AppPackageDirectories { get; set; } = [AppContext.BaseDirectory];
    public DisplayInfo Display { get; set; } = new(1170, 2532, 3, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);

    public static DeviceOptions FromEnvironment()
    {
        var options = new DeviceOptions();
        string? Env(string name) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : null;
        options.DataDirectory = Env("DRIVER_DATA") ?? options.DataDirectory;
        options.PreferencesFile = Env("DRIVER_PREFERENCES");
        options.MediaFile = Env("DRIVER_MEDIA_FILE");
        options.Online = Env("DRIVER_OFFLINE") != "1";
        if (Env("DRIVER_APP_PACKAGE") is { } package)
            options.AppPackageDirectories = package.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries);
        if (Env("DRIVER_LOCATION")?.Split(',') is [var lat, var lon])
            options.Position = new Location(double.Parse(lat, CultureInfo.InvariantCulture), double.Parse(lon, CultureInfo.InvariantCulture));
        return options;
    }
}

/// <summary>What Install put in place, for the host to drive.</summary>
public sealed record InstalledDevice(
    MainDispatcher Dispatcher, FilePreferences Preferences, HostConnectivity Connectivity, HostGeolocation Geolocation, HostFileSystem FileSystem);

public static class DeviceInstaller
{
    private const BindingFlags Internal = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;

    public static InstalledDevice Install(DeviceOptions? options = null)
    {
        options ??= DeviceOptions.FromEnvironment();
        var device = new InstalledDevice(
            new MainDispatcher(),
            new FilePreferences(options.PreferencesFile ?? Path.Combine(options.DataDirectory, "preferences.json")),
            new HostConnectivity(options.Online),
            new HostGeolocation(options.Position),
            new HostFileSystem(options.DataDirectory, options.AppPackageDirectories));

        SetInternal(typeof(Preferences), "SetDefault", device.Preferences);
        SetInternal(typeof(Connectivity), "SetCurrent", device.Connectivity);
        SetInternal(typeof(Geolocation), "SetDefault", device.Geolocation);
        SetInternal(typeof(FileSystem), "SetCurrent", device.FileSystem);
        SetInternal(typeof(Launcher), "SetDefault", new ConsoleLauncher());
        SetInternal(typeof(Browser), "SetDefault", new ConsoleBrowser());
        SetInternal(typeof(PhoneDialer), "SetDefault", new ConsolePhoneDialer());
        SetInternal(typeof(Email), "SetDefault", new ConsoleEmail());
        SetInternal(typeof(MediaPicker), "SetDefault", new FileMediaPicker(options.MediaFile));
        SetInternal(typeof(AppInfo), "SetCurrent", new HostAppInfo());
        SetInternal(typeof(DeviceInfo), "SetCurrent", new HostDeviceInfo());
        SetInternal(typeof(DeviceDisplay), "SetCurrent", new HostDeviceDisplay(options.Display));

        DispatcherProvider.SetCurrent(device.Dispatcher);
        typeof(MainThread).GetMethod("SetCustomImplementation", Internal)!.Invoke(null,
            [new Func<bool>(() => device.Dispatcher.IsMainThread), new Action<Action>(action => device.Dispatcher.Dispatch(action))]);
        return device;
    }

    /// <summary>
    /// Sends the alerts of the window's pages to DeviceConsole. MAUI routes Page.DisplayAlert (and action sheets
    /// and prompts) through the window's alert manager, which subscribes only once the window's page has a
    /// platform handler, drops that subscription whenever the window's page changes (log in, log out), and holds
    /// a page's requests until the page is "platform enabled"; with no handlers here, the console subscription is
    /// put in by hand, again as each new window page joins, and every page in the window is enabled as it joins.
    /// </summary>
    public static void AttachWindow(Window window)
    {
        var controls = typeof(Page).Assembly;
        var subscriptionType = controls.GetType("Microsoft.Maui.Controls.Platform.IAlertManagerSubscription", true)!;
        // The fallback (page busy indicators) is MAUI's own, which does nothing without a platform.
        var fallback = Expression.Lambda(typeof(Func<>).MakeGenericType(subscriptionType),
            Expression.Convert(Expression.New(controls.GetType("Microsoft.Maui.Controls.Platform.AlertManager+AlertRequestHelper", true)!),
                subscriptionType)).Compile();
        var subscription = Activator.CreateInstance(controls.GetType("Microsoft.Maui.Controls.Platform.DelegateAlertSubscription", true)!,
            Internal, null,
            [
                new Func<Page, AlertArguments, Task<bool>>(DeviceConsole.Alert),
                new Func<Page, ActionSheetArguments, Task<string>>(DeviceConsole.ActionSheet),
                new Func<Page, PromptArguments, Task<string>>(DeviceConsole.Prompt),
                fallback,
            ], null);
        var alertManager = typeof(Window).GetProperty("AlertManager", Internal)!.GetValue(window)!;
        var subscribed = alertManager.GetType().GetField("_subscription", Internal)!;
        subscribed.SetValue(alertManager, subscription);

        window.DescendantAdded += (_, e) =>
        {
            if (e.Element == window.Page)
                subscribed.SetValue(alertManager, subscription);
            EnablePlatform(e.Element);
        };
        foreach (var element in window.GetVisualTreeDescendants().OfType<Element>())
            EnablePlatform(element);
    }

    private static void EnablePlatform(Element element)
    {
        if (element is Page page)
            typeof(VisualElement).GetProperty("IsPlatformEnabled", Internal)!.SetValue(page, true);
    }

    private static void SetInternal(Type type, string setter, object value) =>
        type.GetMethod(setter, Internal)!.Invoke(null, [value]);
}
