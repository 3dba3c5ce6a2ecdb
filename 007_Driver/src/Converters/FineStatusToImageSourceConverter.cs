using System.Globalization;

namespace Driver.Converters;

/// <summary>
/// A fine's pipeline status id as its icon, fine_status_{id}; no status, no icon.
/// </summary>
public class FineStatusToImageSourceConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is int id ? ImageSource.FromFile($"fine_status_{id}") : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
