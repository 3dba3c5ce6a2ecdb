using System.ComponentModel.DataAnnotations;
using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Транспорт внутреннего конвейера, развернутый до EntityType
    /// чтобы легче было формировать историю изменения конвейера через типизированный список PipelinesEntities
    /// </summary>
    public class PipelineEntityDto : BaseDto
    {
        public virtual SimpleDto PipelineStatus { get; set; }
        public virtual string PipelineStatusName { get; set; }
        /// <summary>
        /// Использована денормализация для упрощения BI отчетов
        /// </summary>
        public string PipelineStatusPipelineName { get; set; }
        public string PipelineStatusColorHex { get; set; }
        public bool? PipelineStatusIsEnd { get; set; }
        /// <summary>
        /// The setter is internal, so only this assembly assigns it. System.Text.Json ignores
        /// non-public setters by default, so the value is written to JSON but not read back.
        /// </summary>
        public int? PipelineStatusId { get; internal set; }
        public int? PipelineId { get; set; }
        /// <summary>
        /// Уточнения к текущему статусу, что нужно сделать
        /// </summary>
        public string? PipelineStatusToDo { get; set; }
        public virtual string ShortCardView { get; set; }
        public EntityType EntityType { get; set; }
        /// <summary>
        /// Gives the EntityType member name, or its number for a value with no named member;
        /// renaming a member changes this text.
        /// </summary>
        public string EntityTypeToString => EntityType.ToString();
        public virtual DateTime? StatusChangedOn { get; set; }
        public virtual string StatusChangedBy { get; set; }
    }
}
