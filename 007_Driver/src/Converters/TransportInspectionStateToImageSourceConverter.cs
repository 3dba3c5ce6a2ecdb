/*
 * Maps an inspection state to an icon file by lowering the enum member's name, so a member named
 * Skipped gives inspection_skipped. Any other value gives no image, and converting back throws.
 */
using System.Globalization;
using Common.Enums;

namespace Driver.Converters;

/// <summary>
/// An inspection's state as its icon: inspection_planned, inspection_skipped, inspection_complete.
/// </summary>
public class TransportInspectionStateToImageSourceConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        => value is TransportInspectionState state
            ? ImageSource.FromFile($"inspection_{state.ToString().ToLowerInvariant()}")
            : null;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
