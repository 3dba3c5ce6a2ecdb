/*
 * Registers Sentry on a MAUI app builder with the given DSN, every trace sampled and screenshots
 * attached, and logs each event's exception message before it is sent.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Sentry.Maui;

namespace Shared.Extensions;

public static class MauiAppBuilderExtensions
{
    public static MauiAppBuilder UseConfiguredSentry<TLogger>(this MauiAppBuilder mauiAppBuilder, string dsn)
    {
        mauiAppBuilder.UseSentry(options =>
        {
            options.Dsn = dsn;
            options.TracesSampleRate = 1;
            options.AttachScreenshot = true;
            options.SetBeforeSend(ev =>
            {
                // The logger is resolved from Ioc.Default at send time, so that container must be
                // configured first; events without an exception log a null message.
                Ioc.Default.GetRequiredService<ILogger<TLogger>>().LogInformation("Sentry capture exception: {Message}", ev.Exception?.Message);
                return ev;
            });
        });

        return mauiAppBuilder;
    }
}
