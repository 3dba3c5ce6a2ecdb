/*
 * Returns the first two words of a three-word name, for example "A B C" becomes "A B"; any other
 * name comes back unchanged, and null gives an empty string.
 */
namespace Driver.Helpers;

public static class EmployeeNameHelper
{
    public static string RebildName(this string name)
    {
        var splitedName = name?.Split(" ", StringSplitOptions.RemoveEmptyEntries);
        return splitedName?.Length == 3 ? $"{splitedName[0]} {splitedName[1]}" : name ?? string.Empty;
    }
}
