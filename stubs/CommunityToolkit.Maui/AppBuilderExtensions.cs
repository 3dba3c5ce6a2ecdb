// Stands in for CommunityToolkit.Maui's UseMauiCommunityToolkit: registers the toolkit's services
// (the popup service that IPopupService callers get from DI).
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
    {
        builder.Services.TryAddSingleton<IPopupService, PopupService>();
        return builder;
    }
}
