using System.Text.Json;
using System.Text.Json.Serialization;

using Common.Enums;
using Common.Interfaces;

using CALVIREL.Common;

namespace Common.DTO;

[JsonSerializable(typeof(List<TicketTemplateDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TicketTemplateContext : JsonSerializerContext
{
}
