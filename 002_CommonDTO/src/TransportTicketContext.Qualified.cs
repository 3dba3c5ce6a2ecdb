using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(System.Collections.Generic.List<TransportTicketDto>))]
internal sealed partial class TransportTicketContext : JsonSerializerContext
{
}
