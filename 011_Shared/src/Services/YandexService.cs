/*
 * Opens a route in the Yandex Maps or Yandex Navigator app through a deep-link URI. The public
 * methods gather points from the device location, the ride API or the caller. Two private builders
 * turn those points into a URI, append a client parameter and an RSA signature, and launch it.
 * Every failure along the way is reported as a short toast, and none is thrown to the caller.
 */
using System.Security.Cryptography;
using System.Text;
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using Shared.Extensions;
using Shared.Services.Interfaces;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using CALVIREL.Common.Extensions;

namespace Shared.Services;

public class YandexService : IYandexService
{
    private readonly ILauncher launcher;
    private readonly ISharedLocationService locationService;
    private readonly IApiService apiService;

    public YandexService(ILauncher launcher, ISharedLocationService locationService, IApiService apiService)
    {
        this.launcher = launcher;
        this.locationService = locationService;
        this.apiService = apiService;
    }

    /// <summary>
    /// Gets the device position, then the ride's tracking points from the API. If either fails, or
    /// no points come back, it shows a toast and opens nothing.
    /// </summary>
    public async Task RebuildNavigatorRoute(int rideId)
    {
        var location = await locationService.GetMyLocation();
        if (location.Location is null)
        {
            await Toast.Make(location.Error, ToastDuration.Short).Show();
            return;
        }

        var response = await apiService.Ride()
            .PointsByTracking(rideId)
            .Safe();

        if (!response.Success || response.Data.Count == 0)
        {
            await Toast.Make("Не удалось получить маршрут", ToastDuration.Short).Show();
            return;
        }

        // The current position goes first because OpenRouteInNavigator treats index 0 as the
        // route's origin.
        var points = new List<RouteUnitPointForMobileDto>();
        points.Add(new RouteUnitPointForMobileDto
        {
            Latitude = location.Location.Latitude,
            Longitude = location.Location.Longitude,
        });

        points.AddRange(response.Data);

        await OpenRouteInNavigator(points);
    }

    /// <summary>
    /// An empty list returns at once without a toast. Otherwise the task from OpenRouteInMap is
    /// returned rather than awaited.
    /// </summary>
    public Task OpenYandexMapRoute(List<RouteUnitPointForMobileDto> points)
    {
        if(points.Count == 0)
            return Task.CompletedTask;

        return OpenRouteInMap(points);
    }

    public async Task GoToAddress(double latitude, double longitude)
    {
        var location = await locationService.GetMyLocation();
        if (location.Location is null)
        {
            await Toast.Make(location.Error, ToastDuration.Short).Show();
            return;
        }

        // A two-point list gives the navigator only a from and a to pair, with no via points.
        var points = new List<RouteUnitPointForMobileDto>
        {
            new()
            {
                Latitude = location.Location.Latitude,
                Longitude = location.Location.Longitude,
            },
            new()
            {
                Latitude = latitude,
                Longitude = longitude,
            },
        };

        await OpenRouteInNavigator(points);
    }

    private async Task OpenRouteInMap(IReadOnlyList<RouteUnitPointForMobileDto> points)
    {
        // One missing coordinate cancels the whole route, since the builder below reads .Value on
        // every point.
        if(points.Any(p=>p.Latitude is null || p.Longitude is null))
        {
            await Toast.Make("Маршрут недоступен", ToastDuration.Short).Show();
            return;
        }

        // Each point becomes "lat,lon" in invariant culture, so the decimal mark is always '.' and
        // the comma only separates the pair. Pairs are joined with '~', so (55.75, 37.61) and
        // (55.76, 37.62) give rtext=55.75,37.61~55.76,37.62.
        var routeUri = new StringBuilder("yandexmaps://maps.yandex.ru/?rtext=")
            .Append(points.Select(c => 
                        $"{c.Latitude.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)},{c.Longitude.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}")
                    .JoinWith("~"))
            .Append("&rtt=auto&client=YOUR_CLIENT_ID");

        // The signature covers the URI as built so far, so it must be computed after every other
        // parameter is appended and before the signature itself.
        var signature = await SignRoute(routeUri.ToString());
        
        routeUri.Append($"&signature={signature}");

        // Any exception from the launcher is turned into a toast instead of reaching the caller.
        bool isError;
        try
        {
            await launcher.OpenAsync(routeUri.ToString());
            isError = false;
        }
        catch
        {
            isError = true;
        }

        if (isError)
        {
            await Toast.Make("Не удалось запустить Яндекс.Карты", ToastDuration.Short).Show();
        }
    }

    private async Task OpenRouteInNavigator(IReadOnlyList<RouteUnitPointForMobileDto> points)
    {
        if(points.Any(p=>p.Latitude is null || p.Longitude is null))
        {
            await Toast.Make("Маршрут недоступен", ToastDuration.Short).Show();
            return;
        }

        // Index 0 writes lat_from and lon_from, and the last index writes lat_to and lon_to.
        // Points in between become via points numbered from 0, so four points give from, via_0,
        // via_1 and to. A single point writes only the from pair.
        var routeUri = new StringBuilder("yandexnavi://build_route_on_map?");
        for (var i = 0; i < points.Count; i++)
        {
            var point = points[i];
            if (i == 0)
            {
                routeUri.Append($"lat_from={point.Latitude}");
                routeUri.Append('&');
                routeUri.Append($"lon_from={point.Longitude}");
                continue;
            }

            if (i == points.Count - 1)
            {
                routeUri.Append('&');
                routeUri.Append($"lat_to={point.Latitude}");
                routeUri.Append('&');
                routeUri.Append($"lon_to={point.Longitude}");
                continue;
            }

            routeUri.Append('&');
            routeUri.Append($"lat_via_{i - 1}={point.Latitude}");
            routeUri.Append('&');
            routeUri.Append($"lon_via_{i - 1}={point.Longitude}");
        }

        // Interpolated doubles use the current culture and may come out as 55,75. Since the URI
        // holds no other commas yet, swapping every comma for a period fixes the decimal marks.
        routeUri.Replace(',', '.');
        
        routeUri.Append("&client=YOUR_CLIENT_ID");

        var signature = await SignRoute(routeUri.ToString());
        
        routeUri.Append($"&signature={signature}");

        bool isError;
        try
        {
            await launcher.OpenAsync(routeUri.ToString());
            isError = false;
        }
        catch
        {
            isError = true;
        }

        if (isError)
        {
            await Toast.Make("Не удалось запустить Яндекс.Навигатор", ToastDuration.Short).Show();
        }
    }

    /// <summary>
    /// Signs the UTF-8 bytes of the URI with RSA, SHA-256 and PKCS#1 v1.5 padding. The Base64
    /// result is percent-escaped because '+', '/' and '=' would otherwise break the query string.
    /// </summary>
    private static async Task<string> SignRoute(string route)
    {
        var key = await GetKey();
        using var rsa = RSA.Create();
        var data = Encoding.UTF8.GetBytes(route);

        rsa.ImportFromPem(key.AsSpan());

        return Uri.EscapeDataString(Convert.ToBase64String(
            rsa.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)));
    }
    
    /// <summary>
    /// Reads the PEM text from the app package on every call; nothing is cached between signatures.
    /// </summary>
    private static async Task<string> GetKey()
    {
        await using var stream = await FileSystem.OpenAppPackageFileAsync("yandex_navigator_key.pem");
        using var reader = new StreamReader(stream);
        return await reader.ReadToEndAsync();
    }
}
