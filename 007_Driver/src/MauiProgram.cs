/*
 * Builds the app once at start. The DevExpress editors are set up before the builder exists; then
 * the app class, the community toolkit, Sentry and two fonts are attached, a file logger is added,
 * and the services are registered before Build returns the finished app. The API options, query
 * and service are singletons, so one instance of each serves every page that asks for them. The
 * extension chain then adds the app's other services, helpers, popups and pages to the same
 * collection.
 */
using BackOffice.API.Client;
using BackOffice.API.Client.Abstractions;
using CommunityToolkit.Maui;
using Driver.Extensions;
using Driver.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Shared.Extensions;
using Shared.Services;
using Shared.Services.Interfaces;
using Shiny.Locations;

namespace Driver;

public static class MauiProgram
{
    /// <summary>
    /// No error reporting is sent from here: an empty DSN keeps Sentry off.
    /// </summary>
    private const string SentryDsn = "";

    public static MauiApp CreateMauiApp()
    {
        // DevExpress's editors: the filtering form that list pages open, and the detail forms.
        DevExpress.Maui.Editors.EditorsInitializer.Init();

        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .UseConfiguredSentry<App>(SentryDsn)
            .ConfigureFonts(fonts =>
            {
                // Each font file is registered under an alias, and styles and controls refer to
                // the alias, not the file name.
                fonts.AddFont("SF-Pro-Display-Regular.otf", "SFProDisplayRegular");
                fonts.AddFont("SF-Pro-Display-Bold.otf", "SFProDisplayBold");
            });

        // The log file that diagnostics reads back: CacheDirectory/Logs/"Log - yyyyMMdd.log".
        builder.Logging.AddStreamingFileLogger(options =>
        {
            // The folder sits under the app's cache directory, one subfolder for all log files.
            options.FolderPath = Path.Combine(FileSystem.CacheDirectory, "Logs");
            options.Layout = new LogLayout();
        });

        var services = builder.Services;
        // Registers an in-process memory cache for any service that takes IMemoryCache.
        services.AddMemoryCache();
        services.AddGps<GpsService>();

        services.AddSingleton<IApiOptions, ApiOptions>();
        services.AddSingleton<IApiQuery, ApiQuery>();
        services.AddSingleton<IApiService, ApiService>();

        services.AddSingleton<ISharedLocationService, SharedLocationService>();
        services.AddSingleton<IYandexService, YandexService>();
        services.AddSingleton<IThemeService, ThemeService>();
        services.AddSingleton<IPushService, PushService>();

        services
            .AddSystemDependencies()
            .AddServices()
            .AddHelpers()
            .AddSalaryIntegration()
            .AddPopups()
            .AddPlatformSpecificServices()
            .AddPages();

        return builder.Build();
    }
}
