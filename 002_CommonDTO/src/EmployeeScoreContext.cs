namespace Common.DTO;

using Common.DTO;
using System.Collections.Generic;
using System.Text.Json.Serialization;

[JsonSerializable(typeof(List<EmployeeQuestionDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class EmployeeScoreContext : JsonSerializerContext
{
}
