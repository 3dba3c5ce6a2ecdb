/*
 * Two name-shape interfaces consumed by the display-name extensions, plus an employee record with
 * Slack data that implements the login shape, and its JSON context.
 */
using System.Text.Json.Serialization;
using PELRILOR.FullService.Common.Resources.Employees.Employee;

namespace Common.DTO;

/// <summary>
/// Shape read by the login-based GetDisplayName and GetDisplayFullName extensions.
/// </summary>
public interface IWithLoginDto
{
    string? Login { get; }
    string? Surname { get; }
    string? Name { get; }
    string? ServerName { get; }
}

/// <summary>
/// Same as IWithLoginDto without Login; the GetDisplayName overload for it builds the name from
/// these three fields.
/// </summary>
public interface IWithNameDto
{
    string? Surname { get; }
    string? Name { get; }
    string? ServerName { get; }
}

public partial record EmployeeSlackLoginDto : IWithLoginDto
{
    public string? Login { get; init; }
    public string? Surname { get; init; }
    public string? Name { get; init; }
    public string? ServerName { get; init; }
    public string? SlackId { get; init; }
    /// <summary>
    /// Defaults to EmployeeState.Absent, so a new instance without IsPresent carries that value
    /// rather than null.
    /// </summary>
    public string? IsPresent { get; init; } = EmployeeState.Absent;
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition =  JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(ICollection<EmployeeSlackLoginDto>))]
internal sealed partial class EmployeeSlackLoginContext : JsonSerializerContext;
