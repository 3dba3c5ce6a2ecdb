using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(PipelineStatusChangeDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class PipelineStatusChangeContext : JsonSerializerContext;
