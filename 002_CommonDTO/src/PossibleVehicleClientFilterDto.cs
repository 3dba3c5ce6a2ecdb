using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.DTO.Code;
using Common.Enums;
using CALVIREL.Common;

namespace Common.DTO;

/// <summary>
/// Фильтры для передачи со стороны клиента
/// На основе класса From_Filters
/// </summary>
public class PossibleVehicleClientFilterDto : FiltersRequest, Common.Interfaces.IContextSerializable
{
    public static JsonSerializerContext GetContext() => PossibleVehicleClientFilterContext.Default;

    #region [ Свойства ]

    /// <summary>
    /// Дата интервала
    /// </summary>
    public VehiclesAndDriversDateType DateType { get; init; }

    /// <summary>
    /// Тип собственности
    /// </summary>
    public List<PropertyType>? PropertyType { get; init; }

    /// <summary>
    /// Ссылки на транспортные средства
    /// </summary>
    public List<int>? TransportVehicles { get; init; }

    /// <summary>
    /// Тип ТС
    /// </summary>
    public List<int>? TransportType { get; init; }

    /// <summary>
    /// Ответственные за склад
    /// </summary>
    public List<int>? WarehouseResponsibles { get; init; }

    /// <summary>
    /// Категории ТС
    /// </summary>
    public List<int>? TransportCategories { get; init; }

    /// <summary>
    /// Производитель
    /// </summary>
    public List<int>? Manufacturer { get; init; }

    /// <summary>
    /// Классы
    /// </summary>
    public List<int>? Segments { get; init; }

    /// <summary>
    /// Модели
    /// </summary>
    public List<int>? TransportModels { get; init; }

    /// <summary>
    /// Дата от
    /// </summary>
    [DisplayName("Дата начала")]
    public DateTime? DateFrom { get; init; }

    /// <summary>
    /// Дата до
    /// </summary>
    [DisplayName("Дата окончания")]
    public DateTime? DateTo { get; init; }

    /// <summary>
    /// Водители
    /// </summary>
    public List<int>? Driver { get; init; }

    /// <summary>
    /// Статус сотрудника
    /// </summary>
    public List<int>? EmployeeStatus { get; init; }

    /// <summary>
    /// Должность
    /// </summary>
    public List<int>? Post { get; init; }

    /// <summary>
    /// Подразделения
    /// </summary>
    public List<int>? Department { get; init; }

    /// <summary>
    /// Борты
    /// </summary>
    public List<int>? Boards { get; init; }

    /// <summary>
    /// Место нахождения ТС города
    /// </summary>
    public List<int>? VehicleLocationCity { get; init; }

    /// <summary>
    /// Владелец ТС
    /// </summary>
    public List<int>? VehicleOwner { get; init; }

    /// <summary>
    /// Фактический владелец ТС
    /// </summary>
    public List<int>? VehicleFirstOwner { get; init; }

    /// <summary>
    /// Год ТС от
    /// </summary>
    public int? YearFrom { get; init; }

    /// <summary>
    /// Год ТС до
    /// </summary>
    public int? YearTo { get; init; }

    /// <summary>
    /// Кол-во мест от
    /// </summary>
    public int? NumPlacesFrom { get; init; }

    /// <summary>
    /// Кол-во мест до
    /// </summary>
    public int? NumPlacesTo { get; init; }

    /// <summary>
    /// Дата приобритения ТС OТ
    /// </summary>
    public DateTime? DatePurchaseFrom { get; init; }

    /// <summary>
    /// Дата приобритения ТС ДО
    /// </summary>
    public DateTime? DatePurchaseTo { get; init; }

    /// <summary>
    /// Строка поиска
    /// </summary>
    [MaxLength(255)]
    public string? SearchText { get; init; }

    /// <summary>
    /// Ids транспортных средств
    /// </summary>
    public List<int>? Vehicles { get; init; }

    /// <summary>
    /// Город водителя
    /// </summary>
    public List<int>? DriverCity { get; init; }

    /// <summary>
    /// Ограничить поездками водителя
    /// </summary>
    public int? LimitToRidesByDriver { get; init; }

    /// <summary>
    /// Отображать только машины
    /// </summary>
    public bool? ShowCars { get; init; }

    /// <summary>
    /// Потенциальный месячный доход от
    /// </summary>
    public decimal? PotentialMonthlyIncomeFrom { get; init; }

    /// <summary>
    /// Потенциальный месячный доход до
    /// </summary>
    public decimal? PotentialMonthlyIncomeTo { get; init; }

    /// <summary>
    /// Стоимость транспортного средства от
    /// </summary>
    public decimal? VehiclePriceFrom { get; init; }

    /// <summary>
    /// Стоимость транспортного средства до
    /// </summary>
    public decimal? VehiclePriceTo { get; init; }

    /// <summary>
    /// Топливная карта
    /// </summary>
    public bool? VehicleFuelCard { get; init; }

    /// <summary>
    /// Наличие тахографа
    /// </summary>
    public bool? HasTachographAndSatelliteNavigation { get; init; }

    /// <summary>
    /// Наличие обременений
    /// </summary>
    public bool? FreeFromEncumbrances { get; init; }

    /// <summary>
    /// Наличие датчика ДУТ
    /// </summary>
    public bool? HasFuelSensor { get; init; }

    /// <summary>
    /// Наличие navigationId
    /// </summary>
    public bool? HasNavigationId { get; init; }

    /// <summary>
    /// Статус брендирования
    /// </summary>
    public List<int>? BrandingStatuses { get; init; }

    /// <summary>
    /// Состояние ТС
    /// </summary>
    public List<int>? TransportConditions { get; init; }

    /// <summary>
    /// Признак займа
    /// </summary>
    public List<int>? LoanTypes { get; init; }

    /// <summary>
    /// ТС для закупки
    /// </summary>
    public List<int>? ProrumentVehicles { get; init; }

    /// <summary>
    /// Тип закупки
    /// </summary>
    public List<int>? PurchaseType { get; init; }

    /// <summary>
    /// Наличие Гос. номера
    /// </summary>
    public bool? HasStateNumber { get; init; }

    /// <summary>
    /// Офисы компании
    /// </summary>
    public List<int>? CompanyOffices { get; init; }

    /// <summary>
    /// Гос. номер транспортного средства
    /// </summary>
    public string? StateNumber { get; init; }

    /// <summary>
    /// VIN транспортного средства
    /// </summary>
    public string? Vin { get; init; }

    /// <summary>
    /// Номер ПТС транспортного средства
    /// </summary>
    public string? Passport { get; init; }

    /// <summary>
    /// Номер СТС транспортного средства
    /// </summary>
    public string? VehicleCertificate { get; init; }

    /// <summary>
    /// Отображать доступность в каталоге
    /// </summary>
    public bool? VisibleInCalculator { get; init; }

    /// <summary>
    /// Тип КАСКО
    /// </summary>
    public List<int>? TypesCasco { get; init; }

    /// <summary>
    /// Тип ОСАГО
    /// </summary>
    public List<int>? TypesOsago { get; init; }

    /// <summary>
    /// Тип ОСГОП
    /// </summary>
    public List<int>? TypesOsgop { get; init; }

    /// <summary>
    /// Как платить по КАСКО
    /// </summary>
    public List<int>? HowPayCasco { get; init; }

    /// <summary>
    /// Согласованное исключение дополнительного оборудования из договора КАСКО
    /// </summary>
    public bool? AgreedRejectionExtendCasco { get; init; }

    /// <summary>
    /// Предпологаемая стоимость машины от
    /// </summary>
    public int? VehicleEstimatedCostFrom { get; init; }

    /// <summary>
    /// Предпологаемая стоимость машины до
    /// </summary>
    public int? VehicleEstimatedCostTo { get; init; }

    /// <summary>
    /// Пробег ТС от
    /// </summary>
    public int? MileageFrom { get; init; }

    /// <summary>
    /// Пробег ТС до
    /// </summary>
    public int? MileageTo { get; init; }

    /// <summary>
    /// Предполагаемую стоимость машины менял:
    /// </summary>
    public List<int>? VehicleEstimatedCostChangedBy { get; init; }

    /// <summary>
    /// Обремения
    /// </summary>
    public List<int>? EncumbranceClients { get; init; }

    /// <summary>
    /// Требуется такси
    /// </summary>
    public bool? HasVehicleTaxiLicense { get; init; }

    /// <summary>
    /// Статус приложения
    /// </summary>
    public List<int>? TaxiLicenseStatus { get; init; }

    /// <summary>
    /// Идентфикатор для подгружаемых фильтров
    /// </summary>
    public int Id { get; init; }

    /// <summary>
    /// Request для сервера (!!!Вычисляется!!!)
    /// </summary>
    public FiltersRequest? Request { get; set; }

    /// <summary>
    /// Запрашиваемые колонки данных
    /// </summary>
    public string?[]? Columns { get; set; }

    #endregion
}
