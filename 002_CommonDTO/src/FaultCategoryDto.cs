/*
 * Describes a vehicle fault category for display and editing, with a creation date, a required
 * name and a creator link, each carrying a label, a format or a validation message, and ties it to
 * a source-generated JSON context for lists of categories.
 */
using Common.DTO.Attributes;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.DTO;

[Description("Категория неисправности ТС")]
public class FaultCategoryDto : SimpleDto, IContextSerializable
{
    [TimeZoneApply]
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// The returned context writes lists of this type and skips default values, so a CreatedOn left
    /// at DateTime.MinValue is left out of the output.
    /// </summary>
    public static JsonSerializerContext GetContext() => FaultCategoryContext.Default;

    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public override string Name { get; set; } = string.Empty;

    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
[JsonSerializable(typeof(List<FaultCategoryDto>))]
internal sealed partial class FaultCategoryContext : JsonSerializerContext;
