/*
 * Short employee DTO that extends BaseDto with identity, contact, department and Slack fields, and
 * implements ISlackUser.
 */
using System.Text.Json.Serialization;
using Common.interfaces;

namespace Common.DTO; 
public class EmployeeShortDto : BaseDto, ISlackUser
{
    public string Name { get; set; } = null!;
    public string Login { get; set; } = null!;
    public string? Email { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// Null when no post department is attached.
    /// </summary>
    public DepartmentShortDto? PostDepartment { get; set; } = null;
    public string? InternalNumber { get; set; } = null;
    /// <summary>
    /// DepartmentName and DepartmentId have protected setters, so only this class or its subclasses
    /// can assign them, and nothing here keeps them in sync with PostDepartment.
    /// </summary>
    public string DepartmentName { get; protected set; } = null!;
    public int DepartmentId { get; protected set; }
    public string Initials { get; set; } = null!;
    public string NameWithLogin { get; set; } = null!;
    public int? PostId { get; set; }
    public string? SlackLogin { get; set; }
    public bool TypeEmployeeNeedTicketProject { get; set; }
    public string CardUrlLink { get; set; } = null!;
 
}   
