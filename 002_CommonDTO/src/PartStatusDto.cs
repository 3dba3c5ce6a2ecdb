/*
 * Carries a part status between layers: a required name, a priority, a colour held three ways and
 * a supplier-search flag, with PartStatusContext.Default exposed for JSON serialization.
 */
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO {
    /// <summary>
    /// Статус запчастей
    /// </summary>
    [Description("Статус запчастей")]
    public class PartStatusDto : SimpleDto, IContextSerializable {
        /// <summary>
        /// Starts empty, so the required check fails until a name is set.
        /// </summary>
        [DisplayName("Название")]
        [Required(ErrorMessage = "Введите название")]
        public override string Name { get; set; } = string.Empty;

        [DisplayName("Приоритет")]
        public int Priority { get; set; }

        [DisplayName("Цвет")]
        public string ColorName { get; set; } = string.Empty;

        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        [DisplayName("Цвет")]
        public SimpleDto Color { get; set; }

        public string ColorColorValue { get; set; } = string.Empty;

        [DisplayName("Искать поставщика?")]
        public bool LookForSupplier { get; set; }

        public static JsonSerializerContext GetContext () => PartStatusContext.Default;
    }
}
