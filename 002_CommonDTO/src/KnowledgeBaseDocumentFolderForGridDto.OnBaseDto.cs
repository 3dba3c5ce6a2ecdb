/*
 * Flat row for a grid that shows a knowledge-base folder, through Parent-prefixed fields, together
 * with one child document, through ChildId and ChildName, on top of BaseDto. Column labels come
 * from DisplayName attributes. Every string property starts as String.Empty and every number or
 * date is nullable, so missing text reads as empty while a missing number or date stays null
 * rather than zero.
 */
using Common.DTO.Attributes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO;

public class KnowledgeBaseDocumentFolderForGridDto : BaseDto
{
    /// <summary>
    /// A plain key with no DisplayName, unlike the labelled columns around it.
    /// </summary>
    public int? ParentId { get; set; }

    [DisplayName("Время на чтение (ЧЧ:MM)")]
    public int? ParentTimeToRead { get; set; }

    [DisplayName("Время на видео (ЧЧ:MM)")]
    public int? ParentTimeToVideo { get; set; }

    [DisplayName("Время на аудио (ЧЧ:MM)")]
    public int? ParentTimeToAudio { get; set; }

    [DisplayName("Время на задания (ЧЧ:MM)")]
    public int? ParentTimeToTask { get; set; }

    [DisplayName("Общее время на изучение (ЧЧ:ММ)")]
    public int? ParentCommonTimeToStudy { get; set; }

    [DisplayName("Время специалиста (ЧЧ:ММ)")]
    public int? ParentTimeSpecialist { get; set; }

    [DisplayName("Тип документа БЗ")]
    public string ParentTypeDocumentName { get; set; } = String.Empty;

    [DisplayName("Формат документа БЗ")]
    public string ParentFormatDocumentName { get; set; } = String.Empty;

    [DisplayName("Рубрика")]
    public string ParentCategoryDocumentNameWithParent { get; set; } = String.Empty;
    public int? ParentCreatedById { get; set; }

    /// <summary>
    /// The format shows a two-digit day, a two-digit month and a four-digit year joined by dots, so
    /// the time of day never appears in the formatted text.
    /// </summary>
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    [TimeZoneApply]
    public DateTime? ParentDateCreated { get; set; }
    public int? ParentResponsibleId { get; set; }

    [DisplayName("Название папки документа БЗ")]
    public string ParentName { get; set; } = String.Empty;

    /// <summary>
    /// Held as text rather than as a bool.
    /// </summary>
    [DisplayName("Папка")]
    public string ParentIsFolder { get; set; } = String.Empty;

    [DisplayName("Статус")]
    public string ParentPipelineStatusName { get; set; } = String.Empty;

    [DisplayName("Цвет статуса")]
    public string ParentPipelineStatusColorHex { get; set; } = String.Empty;

    [DisplayName("Направление бизнеса")]
    public string ParentBusinessLineName { get; set; } = String.Empty;

    [DisplayName("Ссылка")]
    public string ParentLink { get; set; } = String.Empty;

    /// <summary>
    /// Defaults to an HTML numeric character reference, so it shows as a single symbol only where
    /// the value is written out as HTML markup.
    /// </summary>
    public string Unicode { get; set; } = "&#128279;";


    [DisplayName("Последовательность изучения")]
    public int? LearningSequence { get; set; }

    [DisplayName("Цикл актуализации")]
    public string ParentUpdateCycleName { get; set; } = String.Empty;

    [DisplayName("Автор")]
    public string ParentAuthorLink { get; set; } = String.Empty;

    [DisplayName("Создал")]
    public string ParentCreatedByInitials { get; set; } = String.Empty;
    /// <summary>
    /// Like the other card URL, the entity URL and the owner colour fields, this one has no
    /// DisplayName.
    /// </summary>
    public string ParentCreatedByCardUrlLink{ get; set; } = String.Empty;

    [DisplayName("Ответственный")]
    public string ParentResponsibleInitials { get; set; } = String.Empty;
    public string ParentResponsibleCardUrlLink { get; set; } = String.Empty;

    [DisplayName("Обязательно")]
    public string Required { get; set; } = String.Empty;
    public string ParentEntityUrl { get; set; } = String.Empty;
    [DisplayName("Чей документ")]
    public string ParentKnowledgeBaseDocumentsOwner { get; set; } = String.Empty;
    public string ParentKnowledgeBaseDocumentsOwnerColor { get; set; } = String.Empty;
    [DisplayName("Id")]
    public int? ChildId { get; set; }
    /// <summary>
    /// Kept apart from ChildId, which carries the Id label.
    /// </summary>
    [DisplayName("№")]
    public int? FakeId { get; set; }
    [DisplayName("Название документа БЗ")]
    public string ChildName { get; set; } = String.Empty;

}
