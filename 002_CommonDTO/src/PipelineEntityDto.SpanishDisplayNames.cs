/*
 * Base for records that move through a pipeline. On top of the base fields it holds the current
 * status id, name, to-do text, end flag and color, when and by whom the status last changed, the
 * pipeline id, the entity kind and a card display string. The ids, the end flag and the change
 * time are nullable, so a record can exist with no status or pipeline set.
 */
using Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    public class PipelineEntityDto : BaseDto
    {
        [Display(Name = "Estatus Id")]
        public int? PipelineStatusId { get; set; }

        [Display(Name = "Estatus")]
        public string PipelineStatusPipelineName { get; set; }

        [Display(Name = "Descripción")]
        public string PipelineStatusToDo { get; set; }

        /// <summary>
        /// Nullable, so an unset end state stays distinct from false.
        /// </summary>
        [Display(Name = "Es final")]
        public bool? PipelineStatusIsEnd { get; set; }

        [Display(Name = "Color Hex")]
        public string PipelineStatusColorHex { get; set; }

        [Display(Name = "Estatus Modificado el")]
        [DisplayFormat(DataFormatString = "{0:" + GlobalDataAppContext.ShortDateFormat + " " + GlobalDataAppContext.LongTimeFormat + "}", ApplyFormatInEditMode = false)]
        public DateTime? StatusChangedOn { get; set; }

        [Display(Name = "Estatus Modificado por")]
        [MaxLength(15, ErrorMessage = "{0} debe tener máximo {1} caracteres de longitud.")]
        public string StatusChangedBy { get; set; }

        [Display(Name = "Pipeline Id")]
        public int? PipelineId { get; set; }

        public EntityType EntityType { get; set; }

        [JsonPropertyName("EntityTypeToString")]
        public string EntityTypeToString => EntityType.ToString();

        [Display(Name = "Card Html Format")]
        public string ShortCardView { get; set; }
    }
}
