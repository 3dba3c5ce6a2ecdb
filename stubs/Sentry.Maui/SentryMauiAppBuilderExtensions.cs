// Stands in for Sentry.Maui (not served): UseSentry configures SentryMauiOptions and starts the served
// Sentry SDK (SentrySdk) with them, so SentrySdk.CaptureException and the BeforeSend callback work.
using Microsoft.Extensions.DependencyInjection;

namespace Sentry.Maui;

/// <summary>The SDK's options, plus the MAUI one the app sets.</summary>
public class SentryMauiOptions : SentryOptions
{
    /// <summary>Attach a screenshot to events; this machine draws no screen, so there is none to attach.</summary>
    public bool AttachScreenshot { get; set; }
}

public static class SentryMauiAppBuilderExtensions
{
    public static MauiAppBuilder UseSentry(this MauiAppBuilder builder, Action<SentryMauiOptions> configureOptions)
    {
        var options = new SentryMauiOptions();
        configureOptions(options);
        SentrySdk.Init(options);
        builder.Services.AddSingleton(options);
        return builder;
    }
}
