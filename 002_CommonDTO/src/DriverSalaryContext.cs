using Common.Enums;
using System.Collections.Generic;
using System.Text.Json.Serialization;


namespace Common.DTO;


/// <summary>
/// Source generator для <see cref="DriverSalaryContext"/>
/// </summary>
[JsonSerializable(typeof(List<DriverSalaryDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class DriverSalaryContext : JsonSerializerContext
{
}
