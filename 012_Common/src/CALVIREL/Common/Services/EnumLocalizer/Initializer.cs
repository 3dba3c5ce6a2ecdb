using System.Globalization;

namespace CALVIREL.Common.Services.EnumLocalizer;

/// <summary>
/// Sets up the language that enum descriptions, dates and the back office's localized names are
/// given in: the app speaks Russian whatever the device's language, so descriptions read through
/// their Display attributes, formatted dates and the Accept-Language that ApiQuery sends all follow it.
/// The app's services are handed over for localizers that need them; the culture needs none.
/// </summary>
public static class Initializer
{
    private static readonly CultureInfo Culture = new("ru-RU");

    public static void Initialize(IServiceProvider services)
    {
        CultureInfo.DefaultThreadCurrentCulture = Culture;
        CultureInfo.DefaultThreadCurrentUICulture = Culture;
        CultureInfo.CurrentCulture = Culture;
        CultureInfo.CurrentUICulture = Culture;
    }
}
