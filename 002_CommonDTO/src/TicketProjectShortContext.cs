using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(TicketProjectShortDto))]
[JsonSerializable(typeof(List<TicketProjectShortDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TicketProjectShortContext : JsonSerializerContext;
