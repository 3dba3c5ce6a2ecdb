using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Модель для зпросов с фильтрами представления "Транспортные средства: дополнительное оборудование"
    /// </summary>
    public class VehicleEquipmentFilterDto : PipelineEntityFilterDto, IContextSerializable
    {
        /// <summary>
        /// Дата с (Дата учета)
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Дата по (Дата учета)
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Тип даты
        /// </summary>
        public VehicleEquipmentDateType? DateType { get; set; }

        /// <summary>
        /// Транпортное средство (Тип транспорта)
        /// </summary>
        public List<int> TransportTypes { get; set; } = [];

        /// <summary>
        /// Транпортное средство (Производитель транспорта)
        /// </summary>
        public int? TransportManufacturer { get; set; }

        /// <summary>
        /// Транпортное средство (Модель)
        /// </summary>
        public List<int> TransportModels { get; set; } = [];

        /// <summary>
        /// Транпортное средство (Город регистрации)
        /// </summary>
        public List<int> TransportCities { get; set; } = [];

        /// <summary>
        /// Транпортное средство (Категория ТС)
        /// </summary>
        public List<int> TransportCategories { get; set; } = [];

        /// <summary>
        /// Транспортное средство
        /// </summary>
        public List<int> Vehicles { get; set; } = [];

        /// <summary>
        /// Категория оборудования
        /// </summary>
        public List<int> VehicleEquipmentCategories { get; set; } = [];

        /// <summary>
        /// Тип оборудования
        /// </summary>
        public List<int> VehicleEquipmentTypes { get; set; } = [];
                
        /// <summary>
        /// Был ли ранее «Есть оборудование»
        /// </summary>
        public List<int> AvailableHistory { get; set; } = [];

        /// <summary>
        /// Есть оборудование
        /// </summary>
        public List<int> Available { get; set; } = [];

        /// <summary>
        /// Нужно оборудовать
        /// </summary>
        public List<int> NeedEquip { get; set; } = [];

        /// <summary>
        /// Приоритет
        /// </summary>
        public List<int> Priorities { get; set; } = [];

        /// <summary>
        /// Цена от
        /// </summary>
        public int? PriceFrom { get; set; }

        /// <summary>
        /// Цена до
        /// </summary>
        public int? PriceTo { get; set; }

        /// <summary>
        /// Ответственный
        /// </summary>
        public List<int> Responsibles { get; set; } = [];

        /// <summary>
        /// Returns the generated context so callers can serialize this filter through
        /// IContextSerializable without reflection.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            // Uses WhenWritingDefault, so null dates, null prices and a null DateType are dropped
            // from the JSON; the lists start empty, not null, so they are still written.
            return VehicleEquipmentFilterContext.Default;
        }
    }



}
