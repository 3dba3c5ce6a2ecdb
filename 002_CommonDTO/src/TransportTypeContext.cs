using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<TransportTypeDto>))]
    internal sealed partial class TransportTypeContext : JsonSerializerContext
    {
    }
}
