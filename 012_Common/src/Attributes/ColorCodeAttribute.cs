namespace Common.Attributes;

/// <summary>
/// The colour of an enum member, read by EnumExtensions.GetColor.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class ColorCodeAttribute(string color) : Attribute
{
    public string Color { get; } = color;
}
