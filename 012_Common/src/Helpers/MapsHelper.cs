/*
 * Builds map links from coordinates, writing numbers in a culture-independent form.
 */
namespace Common.Helpers;

using System.Globalization;

public static class MapsHelper
{
    public static string Format(double value)
    {
        // The invariant culture keeps '.' as the decimal separator, so 55.75 is never written as
        // 55,75, which would clash with the comma between coordinates.
        return value.ToString(CultureInfo.InvariantCulture);
    }

    public static string GetLinkCoordinates(double lat, double lon)
    {
        var latFormatted = Format(lon);
        var lonFormatted = Format(lat);

        return @$"https://maps.yandex.ru/?whatshere[point]={lonFormatted},{latFormatted}&whatshere[zoom]=17";
    }
}
