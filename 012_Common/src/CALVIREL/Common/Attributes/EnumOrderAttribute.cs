namespace CALVIREL.Common.Attributes;

/// <summary>
/// The display position of an enum member, independent of its stored number.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public sealed class EnumOrderAttribute(int order) : Attribute
{
    public int Order { get; } = order;
}
