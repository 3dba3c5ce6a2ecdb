using Common.DTO.Common;
using Common.DTO.Employee;
using Common.DTO.OwnSoftware;
using Common.DTO.Slack_Channel;
using Common.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO;

[JsonSerializable(typeof(List<TicketTemplateDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class TicketTemplateContext : JsonSerializerContext;
