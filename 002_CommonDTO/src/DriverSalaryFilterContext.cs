using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common.DTO.Code;
using Common.Enums;

namespace Common.DTO;

[JsonSerializable(typeof(List<DriverSalaryFilterDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class DriverSalaryFilterContext : JsonSerializerContext
{
}
