/*
 * A data-transfer object describing one pipeline status: the pipeline it belongs to, its colour,
 * its group, its start/end flags, its position in the status order and who created it and when.
 * Related objects appear both as SimpleDto references and as flattened display strings, and
 * attributes supply Russian display names and formats. GetContext exposes a JSON serializer
 * context for callers working through IContextSerializable.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Code;
using Common.Interfaces;

namespace Common.DTO;

[Description("Статусы воронок")]
public class PipelineStatusDto: SimpleLocalizableDto, IContextSerializable
{
    [DisplayName("Воронка")]
    public SimpleDto Pipeline { get; set; } = null!;
    [DisplayName("Воронка")]
    public string PipelineName { get; set; } = null!;
    [DisplayName("Цвет")]
    public SimpleDto Color { get; set; } = null!;
    public string ColorColorValue { get; set; } = null!;
    [DisplayName("Цвет")]
    public string ColorName { get; set; } = null!;
    [DisplayName("Начальный")]
    public bool IsStart { get; set; }
    [DisplayName("Конечный")]
    public bool IsEnd { get; set; }
    /// <summary>
    /// Validation rejects a negative SortIndex, and the "n0" format shows it with no decimals and
    /// with group separators, so 12345 shows as "12,345" in an English culture.
    /// </summary>
    [DisplayName("Последовательность статусов"), Range(0, int.MaxValue, ErrorMessage = "Значение должно быть положительным"), DisplayFormat(DataFormatString = "{0:n0}")]
    public int SortIndex { get; set; }
    [DisplayName("Группа статусов воронок")]
    public string Group { get; set; } = null!;
    public string GroupColor { get; set; } = null!;
    [DisplayName("Дата создания"), DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }
    /// <summary>
    /// Returns the shared PipelineStatusContext.Default instance as its JsonSerializerContext base
    /// type, so callers can serialize through the interface without knowing this class.
    /// </summary>
    public static JsonSerializerContext ? GetContext()
    { return PipelineStatusContext.Default; }
    [DisplayName("Что делать")]
    public LocalizableString ToDo { get; set; } = new LocalizableString();
    /// <summary>
    /// Unlike the null! properties above, these two default to empty strings and are readable even
    /// if never set.
    /// </summary>
    [DisplayName("Создал")]
    public string CreatedByInitials { get; set; } = string.Empty;
    public string CreatedByCardUrlLink { get; set; } = string.Empty; 
}
