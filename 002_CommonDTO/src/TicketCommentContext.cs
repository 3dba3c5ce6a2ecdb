using System.Text.Json.Serialization;

namespace Common.DTO;

[JsonSerializable(typeof(TicketCommentDto))]
[JsonSerializable(typeof(List<TicketCommentDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TicketCommentContext : JsonSerializerContext;
