using System.Globalization;
using Common.Enums;

namespace Shared.Converters;

/// <summary>
/// A transport type id (TransportTypeEnum) to its icon, e.g. 1 to "shared_bus"; an unknown or
/// missing id gives no icon.
/// </summary>
public class TransportTypeToImageSourceConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        if (value is not int id || !Enum.IsDefined(typeof(TransportTypeEnum), id))
            return null;
        return ImageSource.FromFile($"shared_{((TransportTypeEnum)id).ToString().ToLowerInvariant()}");
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
