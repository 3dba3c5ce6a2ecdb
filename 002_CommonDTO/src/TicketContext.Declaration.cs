using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(EntityType))]
[JsonSerializable(typeof(TicketDto))]
[JsonSerializable(typeof(ComboboxDto))]
[JsonSerializable(typeof(BaseDto))]
[JsonSerializable(typeof(SimpleDto))]
[JsonSerializable(typeof(List<TicketDto>))]
[JsonSerializable(typeof(PipelineStatusSimpleDto))]
internal sealed partial class TicketContext : JsonSerializerContext { }
