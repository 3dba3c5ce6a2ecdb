using System.Globalization;

namespace Driver.Converters;

/// <summary>
/// A repair's area id as its icon, repair_area_{id}; a repair without an area gets none.
/// </summary>
public class RepairAreaTypeConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is int id ? ImageSource.FromFile($"repair_area_{id}") : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
