namespace Common.DTO
{
    using Enums;
    using Interfaces;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    /// <summary>
    ///     Предоставляет DTO для взаимодействия со смежной подсистемой
    /// </summary>
    public class RideMobileDriverScheduleDto : RideMobileScheduleDto, IContextSerializable
    {
        /// <summary>
        ///     Информация о водителе
        /// </summary>
        [JsonIgnore]
        public override string DriverFullName { get; set; } = string.Empty;

        /// <summary>
        ///     Номер автомобиля
        /// </summary>
        [JsonIgnore]
        public override string RouteUnitName { get; set; } = string.Empty;

        /// <summary>
        ///     Цвет, согласно справочнику тепа транспорта ТС
        /// </summary>
        [JsonIgnore]
        public override string ColorValue { get; set; } = string.Empty;

        /// <summary>
        ///     Id автомобиля
        /// </summary>
        [JsonIgnore]
        public override int VehicleId { get; set; } = default!;

        /// <summary>
        ///     Показывать ли отслеживание
        /// </summary>
        [JsonIgnore]
        public override bool ShowTracking { get; set; } = default!;

        /// <summary>
        ///     Есть ли фотографии у автомобиля
        /// </summary>
        [JsonIgnore]
        public override bool VehicleHasPhotos { get; set; } = default!;

        /// <summary>
        ///     Id вида транспорта механизма ТС
        /// </summary>
        [JsonIgnore]
        public override TransportTypeEnum VehicleTransportTypeId { get; set; } = default!;

        /// <summary>
        ///     Признак оплаты наличными водителю
        /// </summary>
        public bool IsDriversCash { get; set; } = default!;

        /// <summary>
        ///     Текст комментария диспетчера
        /// </summary>
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        ///     Текст комментария из записи о потоке
        /// </summary>
        public string RouteUnitCommentary { get; set; } = string.Empty;

        /// <summary>
        ///     Текст типа пассажирского потока
        /// </summary>
        public string RouteUnitPassengersTypeName { get; set; } = string.Empty;

        /// <summary>
        ///     Контакты клиента
        /// </summary>
        public string ClientContactInfo { get; set; } = string.Empty;

        /// <summary>
        ///     ФИО клиента
        /// </summary>
        public string ClientName { get; set; } = string.Empty;

        /// <summary>
        ///     Общая сумма бонусов
        /// </summary>
        public decimal TotalDriverBonus { get; set; }

        /// <summary>
        ///     Медосмотр
        /// </summary>
        public SimpleDto Inspection { get; set; }

        /// <summary>
        ///     Путевой лист
        /// </summary>
        public int? WayBillNumber { get; set; }

        /// <summary>
        ///     Контекст серилизации
        /// </summary>
        public static JsonSerializerContext GetContext() => RideMobileDriverScheduleContext.Default;
    }
}
