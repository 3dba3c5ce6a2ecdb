/*
 * Project records in two sizes: a short id and name form, and a full form that adds task and bug
 * lists; one context serializes collections of either.
 */
using System.Text.Json.Serialization;
using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO;
public partial record TicketProjectShortDto
{
    public required int Id { get; init; }
    /// <summary>
    /// Required and non-nullable, so every initializer must give a name.
    /// </summary>
    public required string Name { get; init; }
}
public partial record TicketProjectDto : TicketProjectShortDto
{
    /// <summary>
    /// Both lists start empty when not set, so a fresh object never holds null here.
    /// </summary>
    public ICollection<TicketShortDto> Tasks { get; init; } = [];
    public ICollection<TicketShortDto> Bugs { get; init; } = [];
}

[JsonSerializable(typeof(ICollection<TicketProjectDto>))]
[JsonSerializable(typeof(ICollection<TicketProjectShortDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class TicketProjectContext : JsonSerializerContext;
