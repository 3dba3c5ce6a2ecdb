using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(RepairFilterDto))]
internal sealed partial class RepairFilterContext : JsonSerializerContext;
