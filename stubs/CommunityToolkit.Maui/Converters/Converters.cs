// Stands in for CommunityToolkit.Maui.Converters' InvertedBoolConverter, BoolToObjectConverter and
// ByteArrayToImageSourceConverter.
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>true ⇄ false, both ways.</summary>
public class InvertedBoolConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is bool b ? !b : throw new ArgumentException("The value must be a bool.", nameof(value));

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => Convert(value, targetType, parameter, culture);
}

/// <summary>true → TrueObject, false → FalseObject; back, TrueObject → true and anything else → false.</summary>
public class BoolToObjectConverter : IValueConverter
{
    public object? TrueObject { get; set; }

    public object? FalseObject { get; set; }

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is bool b ? (b ? TrueObject : FalseObject) : throw new ArgumentException("The value must be a bool.", nameof(value));

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => Equals(value, TrueObject);
}

/// <summary>A byte array (an image file's bytes) → an image source reading them; null stays null.</summary>
public class ByteArrayToImageSourceConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value switch
    {
        null => null,
        byte[] bytes => ImageSource.FromStream(() => new MemoryStream(bytes)),
        _ => throw new ArgumentException("The value must be a byte array.", nameof(value))
    };

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException("An image source is not turned back into bytes.");
}
