using Common.DTO.Code;
using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(TransportFailureFilterDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class TransportFailureFilterContext : JsonSerializerContext
    {
    }
}
