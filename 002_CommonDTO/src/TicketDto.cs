using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class TicketDto : BaseTicketDto, IContextSerializable
{
    public string Result { get; set; }

    public bool NeedTesting { get; set; }

    /// <summary>
    ///  Приоритет
    /// </summary>
    public SimpleDto Priority { get; set; }

    /// <summary>
    ///  Название приоритета
    /// </summary>
    [DisplayName("Приоритет")]
    public string PriorityName { get; set; } = string.Empty;

    /// <summary>
    ///  Цвет приоритета (цветовое кодирование)
    /// </summary>
    public string PriorityColorColorValue { get; set; } = string.Empty;

    /// <summary>
    ///  Приватная
    /// </summary>
    public bool Private { get; set; }

    /// <summary>
    ///  Веха в проекте
    /// </summary>
    [DisplayName("Веха в проекте")]
    public bool IsMilestone { get; set; }

    /// <summary>
    ///  Новый комментарий
    /// </summary>
    public TicketCommentDto NewTicketComment { get; set; }

    /// <summary>
    ///  Цикл
    /// </summary>
    public TicketTemplateDto Template { get; set; }

    /// <summary>
    ///  Отдел
    /// </summary>
    public SimpleDto Department { get; set; }

    /// <summary>
    ///  Прогноз постановщика
    /// </summary>
    [DisplayName("Прогноз постановщика (ЧЧ:ММ)")]
    public int InitiatorForecastCosts { get; set; }

    /// <summary>
    /// Прогноз исполнителя
    /// </summary>
    [DisplayName("Прогноз исполнителя (ЧЧ:ММ)")]

    public virtual int ContractorForecastCosts { get; set; }

    /// <summary>
    ///  Независимая оценка
    /// </summary>
    [DisplayName("Независимая оценка (ЧЧ:ММ)")]

    public virtual int IndependentForecastCosts { get; set; }

    /// <summary>
    /// Прогноз до окончания тикета
    /// </summary>
    [DisplayName("Прогноз до окончания (ЧЧ:ММ)")]
    public virtual int ForecastUntilEndTicketCosts { get; set; }

    /// <summary>
    /// Общие текущие трудозатраты
    /// </summary>
    [DisplayName("Общие текущие трудозатраты (ЧЧ:ММ)")]
    public virtual int TotalCosts { get; set; }

    /// <summary>
    ///  Текущие трудозатраты
    /// </summary>
    [DisplayName("Текущие трудозатраты (ЧЧ:ММ)")]
    public int CurrentTicketCosts { get; set; }

    /// <summary>
    ///  Нужно ли тестирование по тикету?
    /// </summary>
    [DisplayName("Нужна проверка")]
    public string NeedTestingToString
    {
        get
        {
            // Any false value reads "Нет", everything else "Да", matching the "Нужна проверка"
            // column.
            if (NeedTesting == false)
            {
                return "Нет";
            }
            return "Да";
        }
    }

    /// <summary>
    ///  Проекты/процессы
    /// </summary>
    [DisplayName("Проекты / процессы")]
    public string TicketProjectToString
    {
        get
        {
            // Throws if TicketProjects was set to null, because Select is called directly; an
            // empty list gives an empty string.
            return TicketProjects.Select(x => x.Name).JoinWith(", ");
        }
    }

    /// <summary>
    ///  Проекты/процессы
    /// </summary>
    public ICollection<TicketProjectShortDto> TicketProjects { get; set; } = new List<TicketProjectShortDto>();

    /// <summary>
    ///  Выполняемые тикеты
    /// </summary>
    public ICollection<TicketShortDto> PreviousTickets { get; set; } = new List<TicketShortDto>();

    /// <summary>
    ///  Зависимые тикеты
    /// </summary>
    public ICollection<TicketShortDto> FutureTickets { get; set; } = new List<TicketShortDto>();

    /// <summary>
    ///  Список деталей тикета
    /// </summary>
    public ICollection<CheckListUnitDto> CheckListUnits { get; set; } = new List<CheckListUnitDto>();

    [DisplayName("Период выполнения")]
    public override string Period => DtStart.ToString("dd.MM.yyyy HH:mm") + " - " + DtEnd.ToString("dd.MM.yyyy HH:mm");

    /// <summary>
    ///  Шаблон
    /// </summary>
    [DisplayName("Цикл")]
    public string TemplateToString
    {
        get
        {
            // Without a template the column shows plain text "Нет" instead of a link, so callers
            // must expect either HTML or text.
            if (Template == null)
            {
                return "Нет";
            }

            // Template is already known non-null here, so the null-conditional only guards against
            // a concurrent change; the Id lands in the URL unencoded.
            return $"<a href='/EditTicketTemplate/{Template?.Id}' target='_blank'> {Template?.Id} </a>";
        }
    }

    /// <summary>
    ///  Ссылки на предыдущие тикеты
    /// </summary>
    public string PreviousTicketsLinks
    {
        get
        {
            // AnySafe also covers a null collection, since the setter accepts null despite the
            // default empty list.
            if (!PreviousTickets.AnySafe())
            {
                return string.Empty;
            }

            // Groups by status name with null status mapped to an empty key, so unstatused tickets
            // sort first; OrderBy on the key is ordinal-culture string order of status names, not
            // workflow order.
            var tickets = PreviousTickets.GroupBy(i => i.PipelineStatus?.Name ?? string.Empty).OrderBy(i => i.Key);

            var result = new StringBuilder();

            foreach (var list in tickets)
            {
                // Name and URL are HTML-encoded because they end up inside markup; the Id is
                // numeric text and the style comes from GetDecoration and GetStatusColor, so
                // neither is encoded here. A null EntityUrl yields an empty href.
                result.Append(list.Select(o => $"<a style='{GetDecoration(o.PipelineStatus)} {GetStatusColor(o.PipelineStatus)}' href='{WebUtility.HtmlEncode(o.EntityUrl?.ToString())}' target='_blank'>{o.Id}. {WebUtility.HtmlEncode(o.Name)}</a>").JoinWith("<br/>"));
                // A break after every group, so each group after the first starts on its own line
                // and the output always ends with a trailing "<br/>".
                result.Append("<br/>");
            }

            return result.ToString();
        }
    }

    /// <summary>
    ///  Ссылки на зависимые тикеты
    /// </summary>
    public string FutureTicketsLinks
    {
        get
        {
            if (!FutureTickets.AnySafe())
            {
                return string.Empty;
            }

            // Same grouping and markup as PreviousTicketsLinks; a change to one should be mirrored
            // in the other so both lists render alike.
            var tickets = FutureTickets.GroupBy(i => i.PipelineStatus?.Name ?? string.Empty).OrderBy(i => i.Key);

            var result = new StringBuilder();

            foreach (var list in tickets)
            {
                result.Append(list.Select(o => $"<a style='{GetDecoration(o.PipelineStatus)} {GetStatusColor(o.PipelineStatus)}' href='{WebUtility.HtmlEncode(o.EntityUrl?.ToString())}' target='_blank'>{o.Id}. {WebUtility.HtmlEncode(o.Name)}</a>").JoinWith("<br/>"));
                result.Append("<br/>");
            }

            return result.ToString();
        }
    }

    /// <summary>
    /// Тема совещания
    /// </summary>
    [DisplayName("Тема совещания")]
    public SimpleDto Conference { get; set; }

    /// <summary>
    /// Тема совещания
    /// </summary>
    [DisplayName("Тема совещания")]
    public string ConferenceToString
    {
        get
        {
            return Conference?.Name ?? string.Empty;
        }
    }

    /// <summary>
    /// Свой софт
    /// </summary>
    [DisplayName("Свой софт")]
    public SimpleDto OwnSoftware { get; set; }

    /// <summary>
    /// Версия софта
    /// </summary>
    [DisplayName("Версия софта")]
    public SimpleDto SoftwareVersion { get; set; }

    /// <summary>
    /// Тикет имеет форму с данными для выпуска новой версии софта
    /// </summary>
    public bool HasChangeLog { get; set; }

    /// <inheritdoc/> 
    public static JsonSerializerContext GetContext()
    {
        // Returns the source-generated System.Text.Json context, so new serialized properties need
        // TicketContext to know this type.
        return TicketContext.Default;
    }
}
