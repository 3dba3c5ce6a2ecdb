/*
 * Ticket comment record sent to the client: author, text, comment kind, time, per-user permission
 * flags and linked people and check-list items. Its context serializes one comment and omits null
 * fields.
 */
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO;

public partial record TicketCommentDto
{
    public required int Id { get; init; }
    /// <summary>
    /// Omitted from JSON when null.
    /// </summary>
    public EmployeeSlackLoginDto? Author { get; init; }
    public string? Comment { get; init; }
    public TicketCommentType Type { get; init; }
    /// <summary>
    /// Non-nullable, so an unset date is DateTime.MinValue and is still written.
    /// </summary>
    public DateTime CreateDate { get; init; }

    // Показываем только права, необходимые для клиента
    public bool CanEditTicketControlDates { get; set; }    // Дата создания задачи и дата дедлайна
    /// <summary>
    /// These permission flags use set rather than init, so they can be filled in after the record
    /// is built; each is false by default and always written.
    /// </summary>
    public bool CanCreateTicketControlProcreate { get; set; } // Создание прокриэйта
    public bool CanCreateTicketControlEstimate { get; set; } // Создание / Редактирование оценки 
    public bool CanCreateOrEditTicketControlMetrics { get; set; } // Создание / Редактирование метрик к задаче
    public bool CanStart { get; set; }
    public bool CanPause { get; set; }
    public bool CanBackToDevelopment { get; set; }
    public bool CanMoveOnTest { get; set; }
    public bool CanBackToTest { get; set; }
    public bool CanComplete { get; set; }
    public bool CanClose { get; set; }

    /// <summary>
    /// Collections start empty, so a new comment never holds null lists.
    /// </summary>
    public ICollection<EmployeeSlackLoginDto> Watchers { get; init; } = [];
    public ICollection<EmployeeShortDto> MentionedEmployee { get; init; } = [];
    public ICollection<CheckListUnitDto> BugsCheckLists { get; init; } = [];
    public ICollection<CheckListUnitDto> Sessions { get; init; } = [];
    public ICollection<CheckListUnitDto> TestPassed { get; init; } = [];
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(TicketCommentDto))]
internal sealed partial class TicketCommentContext : JsonSerializerContext;
