/*
 * Ticket template record with its kind and test groups, plus a JSON context for template
 * collections that omits nulls.
 */
using System.Text.Json.Serialization;
using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO;

public partial record TicketTemplateDto
{
    public required int Id { get; init; }
    public string? Name { get; init; }
    public string? Prefix { get; init; }
    /// <summary>
    /// Defaults to None (0) when absent; AsSimple is 1 and AsScheduled 2.
    /// </summary>
    public TemplateType TemplateType { get; init; }

    /// <summary>
    /// Starts empty, so a new template never holds a null list.
    /// </summary>
    public ICollection<SimpleDto> TestGroups { get; init; } = [];
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition =  JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(ICollection<TicketTemplateDto>))]
internal sealed partial class TicketTemplateContext : JsonSerializerContext;
