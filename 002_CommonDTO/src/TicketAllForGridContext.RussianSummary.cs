using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// SerializerContext для тикетов во вкладке "Все" в таблице (TicketAllForGridInit)
    /// </summary>
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(List<TicketAllForGridDto>))]
    internal sealed partial class TicketAllForGridContext : JsonSerializerContext;
}
