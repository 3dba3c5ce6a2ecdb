/*
 * Holds a compact employee record whose department name and id are derived from the nested
 * PostDepartment, and supplies a JSON serializer context for it.
 */
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO;

public class EmployeeShortDto : BaseDto, IHasName, IContextSerializable
{
    public string Name { get; set; } = string.Empty;

    public string Login { get; set; } = string.Empty;

    public string Email { get; set; }

    public bool IsActive { get; set; }

    public DepartmentShortDto PostDepartment { get; set; }

    public string Initials { get; set; } = string.Empty;

    public string InternalNumber { get; set; }

    /// <summary>
    /// Inactive employees always get this fixed label whatever their department; active ones fall
    /// back to an empty string when PostDepartment or its Name is null.
    /// </summary>
    public string DepartmentName => IsActive ? PostDepartment?.Name ?? string.Empty : "Не работают";

    /// <summary>
    /// Zero stands for no department when PostDepartment is null.
    /// </summary>
    public int DepartmentId => PostDepartment?.Id ?? 0;

    public int? PostId { get; set; }

    public string SlackLogin { get; set; }

    public string NameWithLogin { get; set; } = string.Empty;

    public bool TypeEmployeeNeedTicketProject { get; set; }

    public string CardUrlLink { get; set; } = string.Empty;
    
    /// <summary>
    /// Returns an empty string unless NameWithLogin was set.
    /// </summary>
    public override string ToString()
    {
        return NameWithLogin;
    }

    public static JsonSerializerContext GetContext()
    {
        return EmployeeShortContext.Default;
    }
}
