using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<FaultTypeDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class FaultTypeContext : JsonSerializerContext
    {
    }
}
