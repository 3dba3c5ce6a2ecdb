using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(EntityType))]
[JsonSerializable(typeof(TicketDto))]
[JsonSerializable(typeof(ComboboxDto))]
[JsonSerializable(typeof(TicketExtraDto))]
[JsonSerializable(typeof(BaseDto))]
[JsonSerializable(typeof(SimpleDto))]
[JsonSerializable(typeof(List<TicketDto>))]
[JsonSerializable(typeof(PipelineStatusesDto))]
[JsonSerializable(typeof(PipelineStatusSimpleDto))]
[JsonSerializable(typeof(TicketOverviewDto))]
internal sealed partial class TicketContext : JsonSerializerContext { }
