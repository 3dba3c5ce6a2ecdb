using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(System.Collections.Generic.List<TransportTicketDto>))]
    [JsonSourceGenerationOptionsAttribute(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class TransportTicketContext : JsonSerializerContext
    {
    }
}
