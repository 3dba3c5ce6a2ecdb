using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(PipelineStatusDto))]
[JsonSerializable(typeof(List<PipelineStatusDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class PipelineStatusContext : JsonSerializerContext;
