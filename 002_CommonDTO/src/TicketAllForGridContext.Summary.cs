using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Common.DTO;

/// <summary>
/// Source Generator context for TicketAllForGridDto
/// Provides AOT-compatible serialization without reflection
/// </summary>
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<TicketAllForGridDto>))]
internal sealed partial class TicketAllForGridContext : JsonSerializerContext
{
}
