/*
 * A data-transfer shape for a ticket in a pipeline, holding name, people, dates, status and
 * observers for display and editing. Russian DisplayName labels and date formats drive how each
 * field is shown, while the read-only properties build strings from other members on each read.
 * Two static helpers turn a pipeline status into inline CSS, and GetContext hands back a
 * source-generated JSON serializer context.
 */
using Common.DTO.Attributes;
using Common.Enums;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class BaseTicketDto : PipelineEntityDto, IContextSerializable, IHasName
{
    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public string Name { get; set; } = string.Empty;
    [DisplayName("Описание")]
    public string Description { get; set; }

    [DisplayName("Постановщик")]
    public virtual EmployeeShortDto Initiator { get; set; }
    [DisplayName("Постановщик")]
    public virtual string InitiatorInitials { get; set; } = string.Empty;
    [DisplayName("Постановщик")]
    public string InitiatorToString => Initiator?.Initials ?? string.Empty;
    [DisplayName("Исполнитель")]
    public virtual EmployeeShortDto Responsible { get; set; }
    [DisplayName("Исполнитель")]
    public virtual string ResponsibleInitials { get; set; } = string.Empty;
    public List<EmployeeShortDto> NewContractors { get; set; } = [];
    [DisplayName("Исполнитель")]
    public string ResponsibleToString => Responsible?.Initials ?? string.Empty;
    [DisplayName("Создал")]
    public string CreatedByInitials { get; set; } = string.Empty;

    [DisplayName("Дата начала")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
    [TimeZoneApply]
    public virtual DateTime DtStart { get; set; }
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
    [TimeZoneApply]
    public virtual DateTime CreatedOn { get; set; }
    [DisplayName("Дата окончания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
    [TimeZoneApply]
    public virtual DateTime DtEnd { get; set; }
    [DisplayName("Период выполнения")]
    public virtual string Period => DtEnd.ToString("dd.MM.yyyy HH:mm") ?? "";

    [DisplayName("Статус")]
    public TicketStatus Status { get; set; }

    public bool ForEdit { get; set; }
    public TicketType TicketType { get; set; }

    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;
    [DisplayName("Исполнитель")]
    public string ResponsibleCardUrlLink { get; set; } = string.Empty;
    [DisplayName("Постановщик")]
    public string InitiatorCardUrlLink { get; set; } = string.Empty;
    [DisplayName("Наблюдатели")]
    public List<EmployeeShortDto> Observers { get; set; } = [];
    [DisplayName("Наблюдатели")]
    public string ObserversToString { get; set; } = string.Empty;
    public string ObserversToStringForEdit { get; set; } = string.Empty;


    protected static string GetDecoration(PipelineStatusSimpleDto status)
    {
        // Only a non-null status whose IsEnd is true gets the strike-through style, and a null
        // status gives an empty string.
        return status?.IsEnd == true ? "text-decoration:line-through;" : string.Empty;
    }
    protected static string GetStatusColor(PipelineStatusSimpleDto status)
    {
        // Color is put after a '#', so a value of "ff0000" gives "background-color: #ff0000;"; a
        // null status or null Color gives an empty string.
        return status?.Color != null ? "background-color: #" + status.Color + ";" : string.Empty;
    }

    public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
    {
        // Hands callers the shared Default instance of BaseTicketContext for System.Text.Json
        // serialization.
        return  BaseTicketContext.Default;
    }
}


