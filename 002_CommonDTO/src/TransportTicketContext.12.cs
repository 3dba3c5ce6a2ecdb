using System.Text.Json.Serialization;
namespace Common.DTO;

[JsonSerializable(typeof(List<TransportTicketDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TransportTicketContext : JsonSerializerContext
{
}
