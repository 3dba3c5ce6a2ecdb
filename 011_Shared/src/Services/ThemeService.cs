/*
 * Applies the app theme and keeps it in preferences as an int, so a null call reapplies the last
 * chosen theme.
 */
using Shared.Services.Interfaces;

namespace Shared.Services;

public class ThemeService : IThemeService
{
    private const string ThemeKey = "AppTheme";

    private readonly IPreferences _preferences;

    public ThemeService(IPreferences preferences)
    {
        _preferences = preferences;
    }

    public void SetTheme(AppTheme? theme)
    {
        // Nothing remembered yet means the system's theme (Unspecified).
        var value = theme ?? (AppTheme)_preferences.Get(ThemeKey, (int)AppTheme.Unspecified);
        _preferences.Set(ThemeKey, (int)value);
        // With no running application the theme is only stored.
        if (Application.Current is not null)
            Application.Current.UserAppTheme = value;
    }
}
