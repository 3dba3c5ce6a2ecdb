/*
 * Describes a named window of route start times for display and JSON exchange, with the bounds in
 * both string and TimeSpan form, plus creator, creation date and priority; GetContext supplies the
 * JSON serializer context for this type.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

using Common.Interfaces;

namespace Common.DTO;

[Description("Временные интервалы маршрутов")]
public class TimeIntervalsOfRoutesDto : SimpleDto, IContextSerializable
{
    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public override string Name { get; set; }

    [DisplayName("Время старта (от)")]
    public string StartFrom { get; set; }

    [DisplayName("Время старта (до)")]
    public string StartTo { get; set; }

    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; }

    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Nothing in this class links these spans to StartFrom and StartTo, so each form is set on its
    /// own.
    /// </summary>
    public TimeSpan StartFromSpan { get; set; }
    public TimeSpan StartToSpan { get; set; }

    [DisplayName("Приоритет")]
    public int Priority { get; set; }

    public static JsonSerializerContext GetContext() => TimeIntervalsOfRoutesContext.Default;
}
