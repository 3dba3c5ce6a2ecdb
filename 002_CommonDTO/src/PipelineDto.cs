/*
 * Describes a pipeline: a validated description, the entity kind it serves and its status entries,
 * on top of the base key and code.
 */
using Common.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Unicode;

namespace Common.DTO
{
    public class PipelineDto : BaseDto
    {
        [Display(Name = "Descripción")]
        [Required(ErrorMessage = "{0} es requerido")]
        [RegularExpression(@"^[a-zA-ZÑñáéíóúÁÉÍÓÚ0-9@. ]*$", ErrorMessage = "{0} no acepta caracteres especiales.")]
        [MaxLength(20, ErrorMessage = "{0} debe tener máximo {1} caracteres de longitud")]
        public string Description { get; set; }

        public EntityType EntityType { get; set; }

        /// <summary>
        /// Computed on each read from EntityType and has no setter; for example, EntityType.Ticket
        /// gives "Ticket".
        /// </summary>
        [JsonPropertyName("EntityTypeToString")]
        public string EntityTypeToString => EntityType.ToString();

        /// <summary>
        /// Nothing here initializes the list, so it stays null until it is assigned.
        /// </summary>
        public List<PipelineStatusDto> PipelineStatuses { get; set; }
    }
}
