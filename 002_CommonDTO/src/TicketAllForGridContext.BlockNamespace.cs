using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<TicketAllForGridDto>))]
    internal sealed partial class TicketAllForGridContext : JsonSerializerContext
    {
    }
}
