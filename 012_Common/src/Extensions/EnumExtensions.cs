/*
 * Reads the colour code given to an enum value through ColorCodeAttribute.
 */
namespace Common.Extensions;

using Attributes;
using CALVIREL.Common.Extensions;

using System;

public static class EnumExtensions
{
    public static string GetColor(this Enum? @enum)
    {
        if (@enum == null)
            return string.Empty;

        var attrs = @enum.GetAttribute<ColorCodeAttribute>();
        // A missing attribute or a null Color both fall back to an empty string.
        return attrs?.Color ?? string.Empty;
    }
}
