using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(TicketProjectDto))]
    internal sealed partial class TicketProjectContext : JsonSerializerContext
    {
    }
}
