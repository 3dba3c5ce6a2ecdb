/*
 * Holds an employee's combobox entry with post, department, contact and location fields, and
 * exposes a static JSON serializer context for the type.
 */
using Common.Enums;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class EmployeeComboboxDto : ComboboxDto, IContextSerializable
{
    public required string Initials { get; set; } = string.Empty;

    public bool IsActive { get; set; }

    public int? PostId { get; set; }

    public required DepartmentShortDto PostDepartment { get; set; }

    /// <summary>
    /// Active employees show their post department's name, or empty text when PostDepartment is
    /// null; every inactive employee gets the same fixed label whatever their department.
    /// </summary>
    public string DepartmentName => IsActive == true ? PostDepartment?.Name ?? string.Empty : "Не работают";

    public int? PostBoardId { get; set; }

    public double? Utc { get; set; }

    /// <summary>
    /// Название типа тикета
    /// </summary>
    public string PostTicketTypeString { get; set; } = string.Empty;

    public int? ClientId { get; set; }

    public int? PostFinancialResponsibilityCenterId { get; set; }

    public string? Phone { get; set; }

    public int? CityCountryDefaultCurrencyId { get; set; }

    public EmployeeDirection? EmployeeDirection { get; set; }

    /// <summary>
    /// Being static, the context comes from the type itself, not from an instance.
    /// </summary>
    public static JsonSerializerContext GetContext() => EmployeeComboboxContext.Default;
}
