namespace Shared.Services.Interfaces;

public interface IThemeService
{
    /// <summary>
    /// Applies <paramref name="theme"/> and remembers it; null applies the remembered theme.
    /// </summary>
    void SetTheme(AppTheme? theme);
}
