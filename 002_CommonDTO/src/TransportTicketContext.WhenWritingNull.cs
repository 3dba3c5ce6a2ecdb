using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(List<TransportTicketDto>))]
    internal sealed partial class TransportTicketContext: JsonSerializerContext;
}
