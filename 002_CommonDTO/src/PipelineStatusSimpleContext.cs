using Common.Interfaces;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<PipelineStatusSimpleDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(PipelineStatusSimpleDto))]
    internal sealed partial class PipelineStatusSimpleContext : JsonSerializerContext
    {
    }
}
