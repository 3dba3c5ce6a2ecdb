/*
 * Short employee record used in lists, with a computed display string and a JSON context for
 * List<EmployeeShortDto> that skips null fields when writing.
 */
using System.Text.Json.Serialization;
using Common.Enums;
using Development.Common.Extensions;
using PELRILOR.FullService.Common.Resources.Employees.Employee;
using CALVIREL.Common;

namespace Common.DTO;
public partial record EmployeeShortDto : IWithLoginDto
{
    public required int Id { get; init; }
    /// <summary>
    /// Required but nullable: an initializer must mention Login, yet null is accepted.
    /// </summary>
    public required string? Login { get; init; }
    public string? Surname { get; init; }
    public string? Name { get; init; }
    public string? ServerName { get; init; }
    public string? SlackId { get; init; }
    public bool IsHaveBithday { get; init; }

    //Вычисляемые
    public string DisplayFullNameSlackWithoutEmail
    {
        get
        {
            // Interpolation turns null Surname or ServerName into empty text; with Surname
            // "Ivanov" and ServerName "srv1" the result is the value from
            // ExtractNameFromEmail(Login), then " Ivanov (srv1)".
            return $"{StringUtils.ExtractNameFromEmail(Login)} {Surname} ({ServerName})";
        }
    }
}

[JsonSerializable(typeof(List<EmployeeShortDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class EmployeeContext : JsonSerializerContext;
