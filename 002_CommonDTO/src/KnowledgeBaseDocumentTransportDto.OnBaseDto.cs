using Common.DTO.Base;

namespace Common.DTO
{
    /// <summary>
    /// Документ базы знаний для транспортировки
    /// </summary>
    public class KnowledgeBaseDocumentTransportDto : BaseDto
    {
        /// <summary>
        /// Список
        /// </summary>
        public List<KnowledgeBaseDocumentForTreeListDto> Items { get; set; }

        /// <summary>
        /// Список
        /// </summary>
        public List<KnowledgeBaseDocumentFolderForGridDto> ItemsFolder { get; set; }

        /// <summary>
        /// Сумма Время на прочтение
        /// </summary>        
        public decimal SumTimeToRead { get; set; }

        /// <summary>
        /// Сумма Время на просмотр видео
        /// </summary>        
        public decimal SumTimeToVideo { get; set; }

        /// <summary>
        /// Сумма Время на прослушивание аудио
        /// </summary>        
        public decimal SumTimeToAudio { get; set; }

        /// <summary>
        /// Сумма Время на выполнение практического задания
        /// </summary>        
        public decimal SumTimeToTask { get; set; }

        /// <summary>
        /// Сумма Среднее время прохождения теста. В минутах.
        /// </summary>        
        public decimal SumCommonTimeToStudy { get; set; }

        /// <summary>
        /// Сумма Время выступления докладчика. В минутах.
        /// </summary>        
        public decimal SumTimeSpecialist { get; set; }
    }

    /// <summary>
    /// Сериализатор
    /// </summary>
    [System.Text.Json.Serialization.JsonSerializable(typeof(KnowledgeBaseDocumentTransportDto))]
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(
        DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault
    )]
    internal sealed partial class KnowledgeBaseDocumentTransportContext : System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
