/*
 * Holds one list row of vehicle equipment as flat, display-ready values, and declares a
 * source-generated JSON context for serializing a List of these rows. Because of
 * WhenWritingDefault, any property still holding its type's default (null, 0, or the enum's zero
 * value) is left out of the written JSON.
 */
using Common.Enums;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Транспортные средства: дополнительное оборудование
    /// </summary>
    public partial class VehicleEquipmentDto : PipelineEntityDto
    {
        public string VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName { get; set; }

        /// <summary>
        /// A value of 0 is the int default, so the context omits this property from the JSON.
        /// </summary>
        public int VehicleEquipmentByCategoryTypeSequenceNumber { get; set; }

        /// <summary>
        /// The default of int? is null, so a price of 0 is still written, and only null is omitted.
        /// </summary>
        public int? VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice { get; set; }

        public string? VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink { get; set; }

        /// <summary>
        /// Есть оборудование
        /// </summary>
        public YesNoUnknown Available { get; set; }

        /// <summary>
        /// This text and the colour below are not derived from Available here and must be filled in
        /// separately.
        /// </summary>
        public string AvailableToString { get; set; }

        public string AvailableColor { get; set; }

        /// <summary>
        /// Нужно оборудовать
        /// </summary>
        public YesNoUnknown NeedEquip { get; set; }

        public string NeedEquipToString { get; set; }

        public string NeedEquipColor { get; set; }

        /// <summary>
        /// Проверено карточкой (Ссылка на карточку)
        /// </summary>
        public string? CheckedByCardUrlLink { get; set; }

        /// <summary>
        /// Проверено карточкой (Инициалы)
        /// </summary>
        public string? CheckedByInitials { get; set; }

        /// <summary>
        /// Проверено (Дата)
        /// </summary>
        public DateTime? CheckedOn { get; set; }

        public SimpleDto VehicleEquipmentByCategoryType { get; set; }

        public string PriorityName { get; set; }

        public SimpleDto Priority { get; set; }

        /// <summary>
        /// As a plain int, a priority of 0 is dropped from the serialized output.
        /// </summary>
        public int PriorityPriority { get; set; }

        public string PriorityColorColorValue { get; set; }

        /// <summary>
        /// Ответственный Ссылка на карточку
        /// </summary>
        public string? ResponsibleCardUrlLink { get; set; }

        /// <summary>
        /// Ответственный (Инициалы)
        /// </summary>
        public string? ResponsibleInitials { get; set; }

        public SimpleDto? Responsible { get; set; }

        /// <summary>
        /// Был ли ранее «Есть оборудование» (Значение)
        /// </summary>
        public YesNoUnknown? AvailableHistoryValue { get; set; }

        /// <summary>
        /// This has no initializer, so it stays null until assigned, and the context then omits it.
        /// </summary>
        public string AvailableHistoryString { get; set; }

        public string AvailableHistoryColor { get; set; }

    }

    [JsonSourceGenerationOptions(
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault
    )]
    [JsonSerializable(typeof(List<VehicleEquipmentDto>))]
    internal sealed partial class VehicleEquipmentContext : JsonSerializerContext;

}
