/*
 * Carries knowledge base documents and folders, plus six decimal totals computed elsewhere, as one
 * payload, and gives the JSON serializer context to use for it.
 */
using Common.Interfaces;

using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Дто для передачи в базу знаний документов
    /// </summary>
    public class KnowledgeBaseDocumentTransportDto : IContextSerializable
    {
        public decimal SumTimeToRead { get; set; }
        public decimal SumTimeToVideo { get; set; }
        public decimal SumTimeToAudio { get; set; }
        public decimal SumTimeToTask { get; set; }
        public decimal SumCommonTimeToStudy { get; set; }
        public decimal SumTimeSpecialist { get; set; }

        /// <summary>
        /// Both lists start empty, not null, so readers can enumerate them unless a caller assigns
        /// null.
        /// </summary>
        public List<KnowledgeBaseDocumentForTreeListDto> Items { get; set; } = [];  
        public List<KnowledgeBaseDocumentFolderForGridDto> ItemsFolder { get; set; } = []; 
        /// <summary>
        /// Returns the shared Default instance of KnowledgeBaseDocumentTransportContext.
        /// </summary>
        public static JsonSerializerContext GetContext()
          => KnowledgeBaseDocumentTransportContext.Default;
    }
}
