/*
 * Describes a repair priority with a number, a required name and a color, which is kept both as a
 * nested object and as flat strings; the display names and the validation message feed forms, and
 * GetContext supplies the JSON context.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Interfaces;

namespace Common.DTO
{
    /// <summary>
    /// Приоритеты ремонтов
    /// </summary>
    [Description("Приоритеты ремонтов")]
    public class RepairPriorityDto : SimpleDto, IContextSerializable
    {
        /// <summary>
        /// Приоритет
        /// </summary>
        [DisplayName("Приоритет")]
        public int Priority { get; set; }

        /// <summary>
        /// Название
        /// </summary>
        [DisplayName("Название")]
        [Required(ErrorMessage = "Введите название")]
        public override string Name { get; set; } = string.Empty;

        /// <summary>
        /// Цвет
        /// </summary>
        [DisplayName("Цвет")]
        public SimpleDto Color { get; set; }

        /// <summary>
        /// Uses the same display name as Color, so both show under one label.
        /// </summary>
        [DisplayName("Цвет")]
        public string ColorName {get;set;} = string.Empty;

        /// <summary>
        /// This has no display name, and it starts empty rather than null.
        /// </summary>
        public string ColorColorValue { get; set; } = string.Empty;

        public static JsonSerializerContext GetContext()
        {
            // Hands back the shared Default context instead of building one per call.
            return RepairPriorityContext.Default;
        }
    }
}
