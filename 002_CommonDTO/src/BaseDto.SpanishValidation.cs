/*
 * Base data transfer object for the other DTOs: an integer key, a validated code string, link and
 * URL strings and a new-record flag, with Spanish display names and validation messages.
 */
using Common.Enums;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;

namespace Common.DTO
{
    public class BaseDto
    {
        [Display(Name = "Identificador")]
        [Required(ErrorMessage = "{0} es requerido")]
        public int Id { get; set; }

        [Display(Name = "Código")]
        [Required(ErrorMessage = "{0} es requerido")]
        [RegularExpression(@"^[a-zA-ZÑñáéíóúÁÉÍÓÚ0-9@. ]*$", ErrorMessage = "{0} no acepta caracteres especiales.")]
        [MaxLength(15, ErrorMessage = "{0} debe tener máximo {1} caracteres de longitud.")]
        public string Text { get; set; }

        /// <summary>
        /// Read-only text copy of Id, written under this JSON name; for example, Id 42 gives "42".
        /// </summary>
        [JsonPropertyName("IdToString")]
        public string IdToString => Id.ToString();

        public string EntityLink { get; set; }

        public string EntityUrl { get; set; }

        public bool IsNew { get; set; } = false;
    }
}
