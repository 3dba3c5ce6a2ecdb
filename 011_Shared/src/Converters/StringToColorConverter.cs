using System.Globalization;

namespace Shared.Converters;

/// <summary>
/// A colour written as text ("#DF2222", "Red") to a Color; text that is not a colour gives null.
/// </summary>
public class StringToColorConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is string text && Color.TryParse(text, out var color) ? color : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => (value as Color)?.ToArgbHex();
}
