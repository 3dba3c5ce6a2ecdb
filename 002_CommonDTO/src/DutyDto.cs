/*
 * Carries one duty shift record: its creator, the on-duty employee and contact phone, start and
 * end times and the duty type. Data-annotation attributes supply the display labels, formats and
 * required-field checks. The selectable employee and contact are SimpleDto references, and
 * parallel string properties hold display-ready text for them.
 */
using Common.Enums;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [Description("Дежурные")]
    public class DutyDto : BaseDto, IContextSerializable
    {
        /// <summary>
        /// This property and CreatedByInitials share one caption, so both describe the same
        /// creator.
        /// </summary>
        [DisplayName("Создал")]
        public string CreatedByCardUrlLink { get; set; } = string.Empty;

        [DisplayName("Создал")]
        public string CreatedByInitials { get; set; } = string.Empty;

        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
        public DateTime CreatedOn { get; set; }

        [DisplayName("Дежурный")]
        public string DutyEmployeeCardUrlLink { get; set; } = string.Empty;

        [DisplayName("Дежурный")]
        public string DutyEmployeeInitials { get; set; } = string.Empty;

        [DisplayName("Телефон дежурного")]
        public string DutyEmployeeContactContactData { get; set; } = string.Empty;

        [DisplayName("Начало дежурства (по MSK)")]
        [Required(ErrorMessage = "Заполните поле Начало дежурства")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        public DateTime StartDuty { get; set; }

        [DisplayName("Окончание дежурства (по MSK)")]
        [Required(ErrorMessage = "Заполните поле Окончание дежурства")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        public DateTime EndDuty { get; set; }

        /// <summary>
        /// Nullable, so the Required check can reject a missing selection.
        /// </summary>
        [DisplayName("Дежурный")]
        [Required(ErrorMessage = "Заполните поле Дежурный")]
        public SimpleDto? DutyEmployee { get; set; }

        [DisplayName("Телефон дежурного")]
        [Required(ErrorMessage = "Заполните поле Телефон дежурного")]
        public SimpleDto? DutyEmployeeContact { get; set; }

        [DisplayName("Тип дежурства")]
        [Required(ErrorMessage = "Заполните поле Тип дежурства")]
        public DutyType DutyType { get; set; }

        /// <summary>
        /// Text form of DutyType for display; nothing in this class keeps the two in sync.
        /// </summary>
        [DisplayName("Тип дежурства")]
        public string DutyTypeToString { get; set; } = string.Empty;

        /// <summary>
        /// Returns the shared DutyContext instance, which System.Text.Json uses to serialize this
        /// type.
        /// </summary>
        public static JsonSerializerContext GetContext() => DutyContext.Default;
    }
}
