/*
 * Unit tests for shared pieces that run without the app host: the location service's fallbacks and
 * error texts, two collection helpers, and the navigator link builder. Fakes replace device APIs:
 * FakeGeolocation scripts a last known location, a fresh location or an exception; FakeLauncher
 * records opened URIs; HereLocation returns a fixed position; Options points the API client at a
 * StubServer. The navigator test checks the link's RSA signature with a key file from the output
 * directory.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using BackOffice.API.Client;
using BackOffice.API.Client.Abstractions;
using Device;
using Microsoft.Maui.Controls.Xaml;
using Shared.Extensions;
using Shared.Services;
using Shared.Services.Interfaces;
using Shared.ViewModels.Base;

namespace Driver.Tests;

public class SharedTests
{
    /// <summary>
    /// GetLastKnownLocationAsync throws Error when it is set and otherwise returns LastKnown.
    /// GetLocationAsync counts each call in FreshRequests, so a test can tell whether the fresh
    /// fallback was used. The listening members do nothing.
    /// </summary>
    private sealed class FakeGeolocation : IGeolocation
    {
        public Location? LastKnown;
        public Location? Fresh;
        public Exception? Error;
        public int FreshRequests;

        public Task<Location?> GetLastKnownLocationAsync() =>
            Error is null ? Task.FromResult(LastKnown) : Task.FromException<Location?>(Error);

        public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
        {
            FreshRequests++;
            return Task.FromResult(Fresh);
        }

        public bool IsListeningForeground => false;
        public bool IsEnabled => true;
        public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged;
        public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed;
        public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request) => Task.FromResult(false);
        public void StopListeningForeground() { }
    }

    [Fact]
    public async Task LocationPrefersLastKnownThenAsksForAFreshOne()
    {
        // Fresh has a different latitude, so the first call proves that the last known value won
        // and that no fresh request was made.
        var geolocation = new FakeGeolocation { LastKnown = new Location(55.75, 37.61), Fresh = new Location(1, 2) };
        var service = new SharedLocationService(geolocation);

        var (location, error) = await service.GetMyLocation();
        Assert.Equal(55.75, location!.Latitude);
        Assert.Equal(string.Empty, error);
        Assert.Equal(0, geolocation.FreshRequests);

        // Clearing LastKnown forces the fresh request, which gives latitude 1. Clearing Fresh as
        // well yields no location and the generic message.
        geolocation.LastKnown = null;
        Assert.Equal(1, (await service.GetMyLocation()).Location!.Latitude);

        geolocation.Fresh = null;
        Assert.Equal((null, "Не удалось получить местоположение"), await service.GetMyLocation());
    }

    /// <summary>
    /// Each device exception maps to its own user message. Any other exception type, shown here by
    /// InvalidOperationException, falls through to the generic one.
    /// </summary>
    public static TheoryData<Exception, string> LocationErrors => new()
    {
        { new FeatureNotEnabledException(), "Включите геолокацию на устройстве" },
        { new FeatureNotSupportedException(), "Функция не поддерживается на вашем устройстве" },
        { new PermissionException("denied"), "Выдайте права на геолокацию" },
        { new InvalidOperationException(), "Не удалось получить местоположение" },
    };

    [Theory]
    [MemberData(nameof(LocationErrors))]
    public async Task LocationFailureBecomesTheTextShownToTheUser(Exception exception, string text)
    {
        // Setting Error makes the last-known call throw, so the service's handling of that
        // exception alone decides the text.
        var service = new SharedLocationService(new FakeGeolocation { Error = exception });

        var result = await service.GetMyLocation();

        Assert.Null(result.Location);
        Assert.Equal(text, result.Error);
    }

    [Fact]
    public void ReplaceRangeSwapsTheItems()
    {
        var collection = new ObservableCollection<int> { 1, 2 };
        var actions = new List<System.Collections.Specialized.NotifyCollectionChangedAction>();
        collection.CollectionChanged += (_, e) => actions.Add(e.Action);

        collection.ReplaceRange([3, 4, 5]);

        Assert.Equal([3, 4, 5], collection);
        // The first notification must be Reset, which tells bound views to reload the whole list.
        Assert.Equal(System.Collections.Specialized.NotifyCollectionChangedAction.Reset, actions[0]);
    }

    [Fact]
    public void SetFirstLastMarksTheEndsAndRoundsTheirOuterCorners()
    {
        var rows = new List<BaseButtonGridViewModel> { new(), new(), new() };

        rows.SetFirstLast();

        Assert.Equal([true, false, false], rows.Select(r => r.IsFirst));
        Assert.Equal([false, false, true], rows.Select(r => r.IsLast));
        // The first row's shape is a RoundRectangle rounded 8 on its two top corners and square
        // below. A single-item list is marked both first and last.
        var first = (Microsoft.Maui.Controls.Shapes.RoundRectangle)rows[0].BorderShape;
        Assert.Equal(new CornerRadius(8, 8, 0, 0), first.CornerRadius);

        var single = new List<BaseButtonGridViewModel> { new() };
        single.SetFirstLast();
        Assert.True(single[0].IsFirst && single[0].IsLast);
    }
}

public class YandexServiceTests(StubServer server) : IClassFixture<StubServer>
{
    private sealed class FakeLauncher : ILauncher
    {
        public readonly List<string> Opened = [];
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri) { Opened.Add(uri.OriginalString); return Task.FromResult(true); }
        public Task<bool> OpenAsync(OpenFileRequest request) => Task.FromResult(false);
        public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    }

    private sealed class HereLocation : ISharedLocationService
    {
        public Task<(Location? Location, string Error)> GetMyLocation() =>
            Task.FromResult<(Location?, string)>((new Location(55.75, 37.61), string.Empty));
    }

    private sealed class Options(string url) : IApiOptions
    {
        public Uri GetApiURL() => new(url);
        public string GetToken() => "token";
        public string GetUserTimeZone() => "Europe/Moscow";
        public string GetUserId() => "1";
        public HttpClient GetHttpClient() => new();
    }

    [Fact]
    public async Task NavigatorLinkRunsFromTheDeviceThroughTheRidePointsAndIsSigned()
    {
        // FileSystem's SetCurrent is non-public, so reflection installs a HostFileSystem over a
        // temp folder and the test output directory for code under test that uses FileSystem.
        typeof(FileSystem).GetMethod("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, [new HostFileSystem(Path.Combine(Path.GetTempPath(), "SharedTests"), [AppContext.BaseDirectory])]);
        var launcher = new FakeLauncher();
        var service = new YandexService(launcher, new HereLocation(), new ApiService(new ApiQuery(new Options(server.BaseUrl))));
        // Under a comma-decimal culture the coordinates still go out with dots.
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");

        // Ride 404 must open nothing, so exactly one link is expected. It runs from the device's
        // position through one via point to the destination.
        await service.RebuildNavigatorRoute(501);
        await service.RebuildNavigatorRoute(404);

        var link = Assert.Single(launcher.Opened);
        const string signed = "yandexnavi://build_route_on_map?lat_from=55.75&lon_from=37.61&lat_via_0=55.7896&lon_via_0=37.5335"
                              + "&lat_to=55.9736&lon_to=37.4125&client=YOUR_CLIENT_ID";
        Assert.StartsWith(signed + "&signature=", link);
        using var rsa = RSA.Create();
        rsa.ImportFromPem(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "yandex_navigator_key.pem")));
        // The signature is everything after the signed prefix, URL-unescaped and then
        // Base64-decoded. It must verify as PKCS#1 SHA-256 over the prefix's UTF-8 bytes.
        var signature = Convert.FromBase64String(Uri.UnescapeDataString(link[(signed.Length + "&signature=".Length)..]));
        Assert.True(rsa.VerifyData(Encoding.UTF8.GetBytes(signed), signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
    }
}
