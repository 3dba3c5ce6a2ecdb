using System.Globalization;

namespace Common.DTO;

/// <summary>
/// A text in several languages, keyed by culture name ("ru", "en", ...).
/// </summary>
public class LocalizableString : Dictionary<string, string>
{
    /// <summary>
    /// The text in the current UI language, else its neutral language, else the first one given.
    /// </summary>
    public override string ToString()
    {
        var culture = CultureInfo.CurrentUICulture;
        if (TryGetValue(culture.Name, out var text) || TryGetValue(culture.TwoLetterISOLanguageName, out text))
            return text;
        return Values.FirstOrDefault() ?? string.Empty;
    }
}
