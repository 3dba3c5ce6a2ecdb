// Stands in for Shiny.Locations (not served): the GPS manager the app starts and stops, the delegate
// that gets its readings, and their registration. Readings come from the device's IGeolocation, one
// every MinimumTime while the manager listens.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;

namespace Shiny.Locations;

public record Position(double Latitude, double Longitude);

public record GpsReading(Position Position);

public record GpsRequest
{
    /// <summary>Readings while the app is in use.</summary>
    public static GpsRequest Foreground { get; } = new();
}

/// <summary>Gets the readings; a reading that arrives sooner than MinimumTime after the last one handled is skipped.</summary>
public abstract class GpsDelegate(ILogger logger)
{
    DateTimeOffset? lastHandled;

    protected ILogger Logger { get; } = logger;

    public TimeSpan? MinimumTime { get; set; }

    public async Task OnReading(GpsReading reading)
    {
        var now = DateTimeOffset.UtcNow;
        if (MinimumTime is { } minimum && lastHandled is { } last && now - last < minimum)
        {
            return;
        }

        lastHandled = now;
        await OnGpsReading(reading);
    }

    protected abstract Task OnGpsReading(GpsReading reading);
}

public interface IGpsManager
{
    /// <summary>The request being listened to; null when not listening.</summary>
    GpsRequest? CurrentListener { get; }

    Task StartListener(GpsRequest request);

    Task StopListener();
}

public class GpsManager(IGeolocation geolocation, IEnumerable<GpsDelegate> delegates, ILogger<GpsManager> logger) : IGpsManager
{
    /// <summary>The pause between readings when no delegate sets MinimumTime.</summary>
    static readonly TimeSpan DefaultInterval = TimeSpan.FromSeconds(1);

    CancellationTokenSource? listening;

    public GpsRequest? CurrentListener { get; private set; }

    public Task StartListener(GpsRequest request)
    {
        if (listening is null)
        {
            listening = new CancellationTokenSource();
            _ = Listen(listening.Token);
        }

        CurrentListener = request;
        return Task.CompletedTask;
    }

    public Task StopListener()
    {
        listening?.Cancel();
        listening = null;
        CurrentListener = null;
        return Task.CompletedTask;
    }

    async Task Listen(CancellationToken token)
    {
        var interval = delegates.Select(d => d.MinimumTime).Where(t => t.HasValue).Min() ?? DefaultInterval;
        while (!token.IsCancellationRequested)
        {
            try
            {
                var location = await geolocation.GetLocationAsync(new GeolocationRequest(), token);
                if (location is not null && !token.IsCancellationRequested)
                {
                    var reading = new GpsReading(new Position(location.Latitude, location.Longitude));
                    foreach (var gpsDelegate in delegates)
                    {
                        await gpsDelegate.OnReading(reading);
                    }
                }

                await Task.Delay(interval, token);
            }
            catch (OperationCanceledException) when (token.IsCancellationRequested)
            {
                return;
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "GPS reading failed");
                await Task.Delay(interval, CancellationToken.None);
            }
        }
    }
}

public static class GpsServiceCollectionExtensions
{
    /// <summary>Registers the GPS manager (over the IGeolocation in the container) and a delegate for its readings.</summary>
    public static IServiceCollection AddGps<TDelegate>(this IServiceCollection services) where TDelegate : GpsDelegate
    {
        services.AddSingleton<GpsDelegate, TDelegate>();
        services.TryAddSingleton<IGpsManager, GpsManager>();
        return services;
    }
}
