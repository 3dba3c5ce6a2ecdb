using Common.Enums;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<TransportInspectionDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class TransportInspectionContext : JsonSerializerContext
    {
    }
}
