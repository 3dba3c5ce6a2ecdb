/*
 * Describes a repair priority with a required name, an integer priority and colour data, and
 * exposes a JSON serializer context for it.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Приоритеты ремонтов
    /// </summary>
    [Description("Приоритеты ремонтов")]
    public class RepairComplexityDto : SimpleDto, IContextSerializable
    {
        /// <summary>
        /// Overridden to attach Required validation with its error message.
        /// </summary>
        [DisplayName("Название")]
        [Required(ErrorMessage = "Введите название")]
        public override string Name { get; set; } = string.Empty;
        
        [DisplayName("Приоритет")]
        public int Priority { get; set; }
        
        [DisplayName("Цвет")]
        public string ColorName { get; set; } = string.Empty;
        
        public string ColorColorValue { get; set; } = string.Empty;

        /// <summary>
        /// The colour is also held as a nested SimpleDto, under the same display name as ColorName.
        /// </summary>
        [DisplayName("Цвет")]
        public SimpleDto? Color { get; set; }

        public static JsonSerializerContext GetContext()
        {
            return RepairComplexityContext.Default;
        }
    }
}
