using System.Text.Json.Serialization;
using Common.DTO;

namespace Common.DTO
{
    /// <summary>
    /// Реестр сериализации DTO проекта заявок.
    /// </summary>
    [JsonSerializable(typeof(TicketProjectDto))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class TicketProjectContext : JsonSerializerContext
    {

    }
}
