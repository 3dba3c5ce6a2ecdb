#pragma warning disable
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<TransportFailureDto>))]
    internal sealed partial class TransportFailureContext : JsonSerializerContext
    {
    }
}
#pragma warning restore
