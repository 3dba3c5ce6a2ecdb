/*
 * Extension helpers for strings, enums, collections and dates. Enum descriptions are read by
 * reflection once per member, then served from a shared thread-safe cache.
 */
namespace CALVIREL.Common.Extensions;

using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.RegularExpressions;

public static partial class CommonExtensions
{
    /// <summary>
    /// A slot is braces around one or more non-brace characters, so "{}" and nested braces never
    /// match.
    /// </summary>
    [GeneratedRegex(@"\{[^{}]+\}")]
    private static partial Regex NamedSlot();

    /// <summary>
    /// Fills the {name} slots of a template in order with the values given; a slot without a value stays.
    /// </summary>
    public static string FormatNamed(this string template, params object?[] values)
    {
        var i = 0;
        // Slots are filled by position, not by name, and i advances only when a value is used. For
        // example, "{a}-{b}" with (1) gives "1-{b}", and a null value becomes empty.
        return NamedSlot().Replace(template, m => i < values.Length ? values[i++]?.ToString() ?? string.Empty : m.Value);
    }

    /// <summary>
    /// A value that names no member, such as an undefined number, gives no field, so the result is
    /// null.
    /// </summary>
    public static T? GetAttribute<T>(this Enum value) where T : Attribute =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<T>(false);

    /// <summary>
    /// The member's Description (or Display name), else its name.
    /// </summary>
    public static string GetLocalizedDescription(this Enum value) =>
        Descriptions.GetOrAdd(value, v => v.GetAttribute<DescriptionAttribute>()?.Description
            ?? v.GetAttribute<DisplayAttribute>()?.GetName()
            ?? v.ToString());

    private static readonly ConcurrentDictionary<Enum, string> Descriptions = new();

    public static string ToRusString(this bool value) => value ? "Да" : "Нет";

    public static bool AnySafe<T>(this IEnumerable<T>? source) => source?.Any() == true;

    public static string JoinWith<T>(this IEnumerable<T> source, string separator) => string.Join(separator, source);

    public static DateTime StartOfMonth(this DateTime date) => new(date.Year, date.Month, 1, 0, 0, 0, date.Kind);

    /// <summary>
    /// The month's last tick, e.g. 31.01 23:59:59.9999999 for any January date, keeping the
    /// original Kind.
    /// </summary>
    public static DateTime EndOfMonth(this DateTime date) => date.StartOfMonth().AddMonths(1).AddTicks(-1);

    public static DateTime EndOfTheDay(this DateTime date) => date.Date.AddDays(1).AddTicks(-1);
}
