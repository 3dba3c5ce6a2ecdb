namespace Common.DTO;

using System.Collections.Generic;
using System.Text.Json.Serialization;

[JsonSerializable(typeof(List<TicketTemplateDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TicketTemplateContext : JsonSerializerContext
{
}
