using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Common.DTO;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<TicketDto>))]
    internal sealed partial class TicketContext : JsonSerializerContext
    {
    }
}
