using System.Text.Json.Serialization;
using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO;
#if PIECE_REPEAT // TicketShortDto.OnSimpleDto.cs holds the TicketShortDto that is built.
public partial record TicketShortDto
{
    public required int Id { get; init; }
    public string? ColorHex { get; init; }

    public required TicketType Type { get; init; }
    public string? Prefix { get; init; }
    public string? Topic { get; init; }
    /// <summary>
    /// A missing status deserializes to None (0).
    /// </summary>
    public TicketStatus Status { get; init; }
    /// <summary>
    /// Non-nullable, so a missing date becomes DateTime.MinValue and is still written out.
    /// </summary>
    public DateTime PlanStartDate { get; init; }
    public DateTime PlanEndDate { get; init; }
    public int? PlannedMonth { get; init; }
    public int? PlannedYear { get; init; }

    public bool IsCurrentMonthMetric { get; init; }
    public bool IsPreviousMonthMetric { get; init; }

    public bool IsHot { get; init; }
    public bool IsForeign { get; init; }
    public bool IsRelease { get; init; }

    /// <summary>
    /// Nullable, so an unset order is omitted from JSON.
    /// </summary>
    public int? FieldOrder { get; init; }
    public string? FieldMoving { get; init; }
    public int? StateOrder { get; init; }
    public string? FieldIf { get; init; }
    public string? FieldCheck { get; init; }
    public string? FieldThen { get; init; }
    /// <summary>
    /// Written to JSON even when false.
    /// </summary>
    public bool HaveUnreadComments { get; init; }
    public int? ProjectId { get; init; }
}
#endif

[JsonSourceGenerationOptions(DefaultIgnoreCondition =  JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(ICollection<TicketShortDto>))]
[JsonSerializable(typeof(TicketShortDto))]
internal sealed partial class TicketShortContext : JsonSerializerContext;
