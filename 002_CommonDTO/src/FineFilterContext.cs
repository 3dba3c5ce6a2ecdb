using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(FineFilterDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class FineFilterContext : JsonSerializerContext;
