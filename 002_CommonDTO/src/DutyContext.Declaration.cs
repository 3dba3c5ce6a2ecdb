using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(List<DutyDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class DutyContext : JsonSerializerContext;
