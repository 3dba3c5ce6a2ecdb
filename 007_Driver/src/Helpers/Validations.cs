/*
 * Checks form input. The string-returning checks give a localized error message, or an empty
 * string when the value passes. The bool checks return pass or fail directly.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Driver.Resources.Localization;

namespace Driver.Helpers;

public static class Validations
{
    /// <summary>
    /// Blank input fails before the pattern runs. The local part must be dot-separated unquoted
    /// atoms or a quoted string. The domain must be a bracketed four-number IP or labels ending in
    /// a letters-only suffix of two or more characters.
    /// </summary>
    public static string EmailValidation(string email, ILocalizationService localizationService) =>
        string.IsNullOrWhiteSpace(email) || !Regex.IsMatch(email, @"^(([^<>()[\]\\.,;:\s@\""]+"
                                                                  + @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
                                                                  + @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\."
                                                                  + @"[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+"
                                                                  + @"[a-zA-Z]{2,}))$", RegexOptions.IgnoreCase)
            ? localizationService.GetResource(Texts.INVALID_EMAIL)
            : string.Empty;

    public static string TextValidation(string? text, ILocalizationService localizationService) =>
        string.IsNullOrWhiteSpace(text) ? localizationService.GetResource(Texts.EMPTY_FIELD) : string.Empty;

    /// <summary>
    /// Blank input counts as valid. Otherwise the value must parse as a long and be exactly ten
    /// characters long, so "0123456789" passes and a nine-digit value fails.
    /// </summary>
    public static bool ValidatePhone(string? phone) =>
        string.IsNullOrWhiteSpace(phone)
        || long.TryParse(phone, CultureInfo.InvariantCulture, out _) && phone.Count() == 10;

    /// <summary>
    /// Null gives false, while an empty string gives true because All holds over no characters.
    /// </summary>
    public static bool IsAllLetters(string? text) => text is not null && text.All(Char.IsLetter);
}
