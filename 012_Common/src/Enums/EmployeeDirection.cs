/*
 * Employee direction, with only the None member defined.
 */
namespace Common.Enums;

/// <summary>Направление сотрудника</summary>
public enum EmployeeDirection
{
    None = 0,
}
