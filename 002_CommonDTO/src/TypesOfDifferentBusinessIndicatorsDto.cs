/*
 * Data transfer object for a business indicator type: name, numeric indicator, description,
 * creator link and department, with display and validation attributes for form and grid rendering,
 * plus a static accessor to a System.Text.Json serializer context.
 */
using Common;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Common.DTO;

[Description("Типы различных бизнес показателей")]
public class TypesOfDifferentBusinessIndicatorsDto : SimpleDto, IContextSerializable
{
    /// <summary>
    /// Дата создания
    /// </summary>
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Name is overridden to attach a required-validation message. The empty default fails that
    /// check until a name is entered.
    /// </summary>
    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public override string Name { get; set; } = string.Empty;
    /// <summary>
    /// Показатель
    /// </summary>
    [DisplayName("Показатель")]
    [DisplayFormat(DataFormatString = "{0:n2}")]
    public float Indicator { get; set; }
    /// <summary>
    /// Описание
    /// </summary>
    [DisplayName("Описание")]
    public string Description { get; set; }

    /// <summary>
    /// Read-only two-decimal text of Indicator using the current culture, e.g. 3.456f gives "3.46".
    /// </summary>
    [DisplayName("Показатель")]
    public string IndicatorToString => Indicator.ToString("0.00");
    /// <summary>
    /// Создал
    /// </summary>
    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;
    /// <summary>
    /// Департамент
    /// </summary>
    [DisplayName("Департамент")]
    public BoardDto? Board { get; set; }
    /// <summary>
    /// Департамент
    /// </summary>
    [DisplayName("Департамент")]
    public string BoardName { get; set; } = string.Empty;

    public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
    {
        // Returns the context's shared Default instance on every call.
        return TypesOfDifferentBusinessIndicatorsContext.Default;
    }
}
