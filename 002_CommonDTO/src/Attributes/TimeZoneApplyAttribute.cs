/*
 * Defines a data-free marker attribute that can be placed only on properties.
 */
namespace Common.DTO.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public sealed class TimeZoneApplyAttribute : Attribute
{
    public TimeZoneApplyAttribute() { }
}
