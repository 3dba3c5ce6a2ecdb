/*
 * Holds data for changing an entity's status, with an optional responsible party and link, and
 * supplies its JSON serializer context.
 */
using Common.Enums;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class PipelineStatusChangeDto : BaseDto, IContextSerializable
{
    public EntityType EntityType { get; set; }

    public int StatusId { get; set; }

    public SimpleDto? Responsible { get; set; }

    /// <summary>
    /// Defaults to false, so the cost is added only when a caller sets it.
    /// </summary>
    public bool AddTicketCost { get; set; } = false;
    public string? TicketMrLink { get; set; }

    public static JsonSerializerContext GetContext() => PipelineStatusChangeContext.Default;
}
