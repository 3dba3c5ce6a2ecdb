using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(BaseFilterDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class BaseFilterContext : JsonSerializerContext;
