using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(TicketProjectDto))]
    internal sealed partial class TicketProjectContext : JsonSerializerContext
    {
    }
}
