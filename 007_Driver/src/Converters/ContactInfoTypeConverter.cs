/*
 * Binding converter that shows a ContactType value as its localized description; null stays null,
 * and converting back always returns null.
 */
using Common.Enums;
using CALVIREL.Common.Extensions;

namespace Driver.Converters;

public class ContactInfoTypeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if (value == null)
            return null;

        // Unboxing throws for any value that isn't a ContactType.
        var type = (ContactType)value;
        return type.GetLocalizedDescription();

    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return null;
    }
}
