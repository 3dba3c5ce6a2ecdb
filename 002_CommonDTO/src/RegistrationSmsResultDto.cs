/*
 * Holds the contact and employee details of a registration SMS result and supplies a
 * source-generated System.Text.Json context through the static GetContext, so the type can be
 * serialized without reflection.
 */
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class RegistrationSmsResultDto : BaseDto, IContextSerializable
{
    public int ContactInfoId { get; set; }
    public string ContactName { get; set; } = string.Empty;
    public int ContactId { get; set; }
    public int? EmployeeId { get; set; }
    public string EmployeeInitials { get; set; } = string.Empty;
    /// <summary>
    /// Because of WhenWritingDefault, zero ids and a null EmployeeId are left out of the JSON,
    /// while the empty-string defaults are still written.
    /// </summary>
    public static JsonSerializerContext GetContext() => RegistrationSmsResultContext.Default;
}
[JsonSerializable(typeof(RegistrationSmsResultDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class RegistrationSmsResultContext : JsonSerializerContext
{
}
