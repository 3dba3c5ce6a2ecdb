/*
 * Carries a short, flat view of an employee for directory lists: identity and contact fields, an
 * optional nested department alongside a separate department id and name, and post data. Initials
 * and NameWithLogin are stored like the other fields and are not derived from Name or Login here.
 */
using CALVIREL.Common.Interfaces;

namespace Common.DTO;

public class EmployeeShortDto : BaseEntityDto, IDirectoryDto
{
    public string? Name { get; set; }
    public string? Login { get; set; }
    public string? Email { get; set; }
    public bool IsActive { get; set; }
    public DepartmentShortDto? PostDepartment { get; set; }
    public string? InternalNumber { get; set; }
    public string? DepartmentName { get; set; }
    /// <summary>
    /// Non-nullable, so it reads 0 when no department was set, unlike the nullable PostDepartment.
    /// </summary>
    public int DepartmentId { get; set; }
    /// <summary>
    /// Получает инициалы сотрудника.
    /// </summary>
    public string? Initials { get; set; }

    /// <summary>
    /// Получает отображаемое имя сотрудника с логином.
    /// </summary>
    public string? NameWithLogin { get; set; }
    public int? PostId { get; set; }

    public string? SlackLogin { get; set; }
    public bool TypeEmployeeNeedTicketProject { get; set; }

    public string? CardUrlLink { get; set; }

    public string? Text { get; }

    public string? EntityLink { get; }

    public string? EntityUrl { get; }
}
