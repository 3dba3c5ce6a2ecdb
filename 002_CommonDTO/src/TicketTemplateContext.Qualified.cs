using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace Common.DTO
{
    [JsonSerializable(typeof(List<Common.DTO.TicketTemplateDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class TicketTemplateContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
