using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Common.DTO.Attributes;
using Common.Interfaces;

namespace Common.DTO
{
    /// <summary>
    /// Документ БЗ для дерева с учётом папочной структуры Common.DTO\PageModels\KnowledgeBaseDocumentForTreeListDto.cs
    /// </summary>
    [Description("Документы БЗ")]
    public class KnowledgeBaseDocumentForTreeListDto : BaseDto, IHasName, IContextSerializable
    {
        /// <summary>
        ///     для js
        /// </summary>
        public int FakeId { get; set; }
        /// <summary>
        /// Статус
        /// </summary>
        [DisplayName("Статус")]
        public string PipelineStatusName { get; set; } = string.Empty;

        /// <summary>
        /// Цвет статуса
        /// </summary>
        [DisplayName("Цвет статуса")]
        public string PipelineStatusColorHex { get; set; } = string.Empty;


        /// <summary>
        /// Статус
        /// </summary>
        [DisplayName("Статус")]
        public int? PipelineStatusId { get; set; }

        /// <summary>
        /// Тип документа базы знаний
        /// </summary>
        [DisplayName("Тип документа БЗ")]
        public string TypeDocumentName { get; set; } = string.Empty;
        
        /// <summary>
        /// Тип документа базы знаний
        /// </summary>
        [DisplayName("Тип документа БЗ")]
        public int? TypeDocumentId { get; set; }


        /// <summary>
        /// Направление бизнеса(BusinessLinesId)
        /// </summary>
        [DisplayName("Направление бизнеса")]
        public string BusinessLineName { get; set; } = string.Empty;

        /// <summary>
        /// Формат документа базы знаний
        /// </summary>
        [DisplayName("Формат документа БЗ")]
        public string FormatDocumentName { get; set; } = string.Empty;
        /// <summary>
        /// Рубрика
        /// </summary>
        [DisplayName("Рубрика")]
        public string CategoryDocumentNameWithParent { get; set; } = string.Empty;

        #region Используется для корректного сохранения связей документов БЗ
        /// <summary>
        /// Название документа БЗ
        /// </summary>
        [DisplayName("Название документа БЗ")]
        public string Name { get; set; } = string.Empty;
        #endregion
        

        /// <summary>
        /// Описание
        /// </summary>
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Ссылка
        /// </summary>
        [DisplayName("Ссылка")]
        public string Link { get; set; } = string.Empty;

        /// <summary>
        /// Цикл актуализации
        /// </summary>
        [DisplayName("Цикл актуализации")]
        public string UpdateCycleName { get; set; } = string.Empty;

        /// <summary>
        /// Автор
        /// </summary>
        [DisplayName("Автор")]
        public string AuthorLink { get; set; } = string.Empty;

        /// <summary>
        /// Дата создания
        /// </summary>
        [DisplayName("Дата создания")]
        [TimeZoneApply]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public DateTime? DateCreated { get; set; }

        /// <summary>
        /// Создал
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByInitials { get; set; } = string.Empty;

        /// <summary>
        /// Создал
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByCardUrlLink { get; set; } = string.Empty;

        /// <summary>
        /// Ответственный
        /// </summary>
        [DisplayName("Ответственный")]
        public string ResponsibleInitials { get; set; } = string.Empty;

        /// <summary>
        /// Ответственный
        /// </summary>
        [DisplayName("Ответственный")]
        public string ResponsibleCardUrl { get; set; } = string.Empty;

        /// <summary>
        /// Ответственный
        /// </summary>
        [DisplayName("Ответственный")]
        public int? ResponsibleId { get; set; }


        /// <summary>
        /// Чей документ
        /// </summary>
        [DisplayName("Чей документ")]
        public string KnowledgeBaseDocumentsOwner { get; set; } = string.Empty;

        /// <summary>
        /// Чей цвет документа
        /// </summary>
        public string KnowledgeBaseDocumentsOwnerColor { get; set; } = string.Empty;

        /// <summary>
        /// Папка
        /// </summary>
        [DisplayName("Папка")]
        public string IsFolder { get; set; } = string.Empty;


        /// <summary>
        /// Время на чтение (ЧЧ:MM)
        /// </summary>
        [DisplayName("Время на чтение (ЧЧ:MM)")]
        public int TimeToRead { get; set; } = 0;

        /// <summary>
        /// Время на видео (ЧЧ:MM)
        /// </summary>
        [DisplayName("Время на видео (ЧЧ:MM)")]
        public int TimeToVideo { get; set; } = 0;

        /// <summary>
        /// Время на аудио (ЧЧ:MM)
        /// </summary>
        [DisplayName("Время на аудио (ЧЧ:MM)")]
        public int TimeToAudio { get; set; } = 0;

        /// <summary>
        /// Время на задания (ЧЧ:MM)
        /// </summary>
        [DisplayName("Время на задания (ЧЧ:MM)")]
        public int TimeToTask { get; set; } = 0;

        /// <summary>
        /// Общее время на изучение (ЧЧ:ММ)
        /// </summary>
        [DisplayName("Общее время на изучение (ЧЧ:ММ)")]
        public int CommonTimeToStudy => TimeToRead + TimeToAudio + TimeToVideo + TimeToTask;

        /// <summary>
        /// Это курс для сотрудников?
        /// </summary>
        [DisplayName("Это курс для сотрудников?")]
        public string IsEmployeeCourse { get; set; } = string.Empty;

        /// <summary>
        /// Время специалиста (ЧЧ:MM)
        /// </summary>
        [DisplayName("Время специалиста (ЧЧ:MM)")]
        public int TimeSpecialist { get; set; } = 0;

        /// <summary>
        /// Актуализация активна
        /// </summary>
        [DisplayName("Актуализация активна")]
        public string IsUpdateActive { get; set; } = string.Empty;


        /// <summary>
        /// Дата смены статуса
        /// </summary>
        [DisplayName("Дата смены статуса")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        public virtual DateTime? PipelineStatusStatusChangedOn { get; set; }

        /// <summary>
        /// Родительский id
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// Фейк родительский id
        /// </summary>
        public int? FakeParentId { get; set; }

        /// <summary>
        /// Кол-во документов в папке
        /// </summary>
        [DisplayName("Кол-во документов в папке")]
        public int DocsCount { get; set; }

        /// <summary>
        /// Получить контекст для сериализации
        /// </summary>
        /// <returns></returns>
        public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
        {
            // Returns the shared Default instance of the context rather than building a new one,
            // so every caller gets the same context object. Serializing this DTO through it only
            // works if the context declares metadata for KnowledgeBaseDocumentForTreeListDto.
            // System.Text.Json throws when a context is asked for a type it does not cover, so the
            // context must be kept in step with this class. CommonTimeToStudy has only a getter,
            // so it is written out as the sum of the four time fields. On deserialization it is
            // not set; it is recomputed from those fields.
            return KnowledgeBaseDocumentForTreeListContext.Default;
        }


    }
}
