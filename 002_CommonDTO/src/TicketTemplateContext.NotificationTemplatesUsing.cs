using Common.ModelsDTO.NotificationTemplates;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<TicketTemplateDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class TicketTemplateContext : JsonSerializerContext
    {
    }
}
