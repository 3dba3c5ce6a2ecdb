/*
 * Carries an entity's pipeline status data, with display-name attributes for labelled output, and
 * exposes a System.Text.Json serializer context for the type.
 */
using Common.DTO.Attributes;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Enums;

namespace Common.DTO
{
    public class PipelineEntityDto : BaseDto, IContextSerializable
    {
        [DisplayName("Статус")]
        public virtual SimpleDto PipelineStatus { get; set; }

        [DisplayName("Воронка")]
        public string PipelineStatusPipelineName { get; set; }

        [DisplayName("Цвет статуса")]
        public string PipelineStatusColorHex { get; set; }

        public bool? PipelineStatusIsEnd { get; set; }

        /// <summary>
        /// Derived from PipelineStatus with no setter, so it yields null when PipelineStatus is
        /// null and changes only by replacing that object.
        /// </summary>
        public int? PipelineStatusId => PipelineStatus?.Id;
        public int? PipelineId { get; set; }

        [DisplayName("Что делать")]
        public string PipelineStatusToDo { get; set; }

        public EntityType EntityType { get; set; }

        [DisplayName("Тип воронки")]
        public string EntityTypeToString => EntityType.GetLocalizedDescription();

        [DisplayName("Дата смены статуса")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        [TimeZoneApply]
        public virtual DateTime? StatusChangedOn { get; set; }

        [DisplayName("Кто последний сменил статус")]
        public virtual string StatusChangedBy { get; set; }

        /// <summary>
        /// Static, so callers can obtain the serialization context without an instance.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return PipelineEntityContext.Default;
        }

        [DisplayName("Статус")]
        public virtual string PipelineStatusName { get; set; } = string.Empty;
        public virtual string ShortCardView { get; set; } = string.Empty;
    }

}
