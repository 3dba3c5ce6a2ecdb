using Common.Enums;
using Common.Interfaces;
using Common.Json;
using Common.Json.LanguageExt;
using Common.Json.LanguageExt.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

#nullable enable

namespace Common.DTO;

/// <summary>
/// Ремонт транспорта
/// </summary>
[JsonSerializable(typeof(List<RepairDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class RepairContext : JsonSerializerContext
{
}

public partial class RepairDto : PipelineEntityDto
{
    /// <summary>
    /// Имя
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Ссылка для показа на странице в всплывающем окне для просмотра карты указанного с помощью имени, например "[Статус заявки: 2023-16 *(/reales/3008)*](javascript:void(0)) *(x=11,75,   y=46,3 Pipeline.Id = 16 )*"
    /// </summary>
    public string EntityLinkForPopup { get; }

    /// <summary>
    /// Ссылка для показа на странице карты указанного с помощью имени, например - "[2024-1](/fleettirerequests/1)""
    /// </summary>
    public string CreatedByCardUrlLink { get; set; }

    /// <summary>
    /// Дата/время создания
    /// </summary>
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Транспортное средство
    /// </summary>
    public SimpleDto? TransportVehicle { get; set; }

    /// <summary>
    /// Ссылка на Транспортное средство
    /// </summary>
    public string TransportVehicleEntityLink { get; set; }

    /// <summary>
    /// Цвет Транспортного средства
    /// </summary>
    public string TransportVehicleColorName { get; set; }

    /// <summary>
    /// Модель Транспортного средства
    /// </summary>
    public string TransportVehicleModelName { get; set; }

    /// <summary>
    /// Гос. номер Транспортного средства
    /// </summary>
    public string TransportVehicleNumber { get; set; }

    /// <summary>
    /// Город регистрации Транспортного средства
    /// </summary>
    public string TransportVehicleNumberCity { get; set; }

    /// <summary>
    /// Количество посадочных мест в Транспортном средстве
    /// </summary>
    public int TransportVehicleNumPlaces { get; set; }

    /// <summary>
    /// Первый водитель
    /// </summary>
    public SimpleDto? FirstDriver { get; set; }

    /// <summary>
    /// Второй водитель
    /// </summary>
    public SimpleDto? SecondDriver { get; set; }

    /// <summary>
    /// Первый водитель для поподапа
    /// </summary>
    public string FirstDriverCardUrlLink { get; set; }

    /// <summary>
    /// Второй водитель для поподапа
    /// </summary>
    public string SecondDriverCardUrlLink { get; set; }

    /// <summary>
    /// Имя Марки, Модель, Кластер, Категория, номер строкой
    /// </summary>
    public string TransportVehicleTransportModelTransportTypeNameWithNumber { get; set; }

    /// <summary>
    /// Имя Модель, Кластер, Категория, номер строкой
    /// </summary>
    public string TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber { get; set; }

    /// <summary>
    /// Производитель ТС Модели строкой
    /// </summary>
    public string TransportVehicleTransportModelTransportManufacturerName { get; set; }

    /// <summary>
    /// Город регистрации ТС
    /// </summary>
    public string TransportVehicleLocationCityName { get; set; }

    /// <summary>
    /// Желаемая дата и время ремонта Начало
    /// </summary>
    public DateTime? DateFrom { get; set; }

    /// <summary>
    /// Желаемая дата и время ремонта Начало строкой
    /// </summary>
    public string DateFromString { get; }

    /// <summary>
    /// Желаемая дата и время ремонта конец
    /// </summary>
    public DateTime? DateTo { get; set; }

    /// <summary>
    /// Желаемая дата и время ремонта конец строкой
    /// </summary>
    public string DateToString { get; }

    /// <summary>
    /// Комментарий
    /// </summary>
    public string Comment { get; set; }

    /// <summary>
    /// Место ремонта
    /// </summary>
    public SimpleDto? RepairArea { get; set; }

    /// <summary>
    /// Ссылка на место ремонта
    /// </summary>
    public string? RepairAreaEntityLink { get; set; }

    /// <summary>
    /// Имя места ремонта
    /// </summary>
    public string? RepairAreaNameOnlyLink { get; set; }

    /// <summary>
    /// Тип места ремонта/сервиса
    /// </summary>
    public string RepairAreaTypeRepairAreaName { get; set; }

    /// <summary>
    /// Id Типа Сервиса
    /// </summary>
    public int? RepairAreaTypeRepairAreaId { get; set; }

    /// <summary>
    /// Ожидание у водителя
    /// </summary>
    public bool DriverWaitRepair { get; set; }

    /// <summary>
    /// ОжиданиеУВодителяToString
    /// </summary>
    public string DriverWaitRepairToString { get; }

    /// <summary>
    /// Сдано ли в ремонт ТС?
    /// </summary>
    public bool? VehicleReturnedToWork { get; set; }

    /// <summary>
    /// VehicleReturnedToWorkToString
    /// </summary>
    public string VehicleReturnedToWorkToString { get; }

    /// <summary>
    /// Адрес места ремонта - ремонтной зоны
    /// </summary>
    public string? RepairAreaAddress { get; set; }

    /// <summary>
    /// Широта ремонта
    /// </summary>
    public double? RepairAreaLatitude { get; set; }

    /// <summary>
    /// Довгота ремонта
    /// </summary>
    public double? RepairAreaLongitude { get; set; }

    /// <summary>
    /// Длительность ремонта
    /// </summary>
    public int? Duration { get; }

    /// <summary>
    /// Длительность ремонта строкой: 2 дн., 3 ч., 5 мин.
    /// </summary>
    public string DurationToString { get; }

    /// <summary>
    /// Количество заказ нарядов
    /// </summary>
    public int WorkOrdersCount { get; set; }

    /// <summary>
    /// ПробегТС
    /// </summary>
    public int? VehicleMileage { get; set; }
}

[JsonSerializable(typeof(List<PipelineEntityDto>))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class PipelineEntityContext : JsonSerializerContext
{
}

public partial class PipelineEntityDto : BaseDto
{
    /// <summary>
    /// Pipeline статус
    /// </summary>
    public virtual SimpleDto? PipelineStatus { get; set; }

    // Pipeline статус. Рабочее наименование
    public virtual string PipelineStatusName { get; set; }

    /// <summary>
    /// Pipeline статус. Исходный текст User interface
    /// </summary>
    public string? PipelineStatusPipelineName { get; set; }

    /// <summary>
    /// Pipeline статус. Код цвета для графического интерфейса
    /// </summary>
    public string? PipelineStatusColorHex { get; set; }


    /// <summary>
    /// Признак, что Pipeline - Последний. Конечный
    /// </summary>
    public bool? PipelineStatusIsEnd { get; set; }

    /// <summary>
    /// Шаг Pipeline. Id из таблицы Pipeline. Конечная точка маршрута Pipeline
    /// равен Id Pipeline статуса( EntityStatus)
    /// </summary>
    public int? PipelineStatusId { get; }

    /// <summary>
    /// Id объекта
    /// </summary>
    public int? PipelineId { get; set; }


    // Pipeline статус. Что нужно сделать
    public string? PipelineStatusToDo { get; set; }

    /// <summary>
    /// Данные для топа карты и попапов
    /// </summary>
    public virtual string ShortCardView { get; set; }

    /// <summary>
    /// Through RepairContext, which skips default values, this is left out of the JSON whenever it
    /// holds its default value, so a reader of that output must treat a missing field as the
    /// default. PipelineEntityContext skips only nulls, so this non-nullable property is always
    /// written there.
    /// </summary>
    public EntityType EntityType { get; set; }

    /// <summary>
    /// Having only a getter, this is written to JSON but never set when JSON is read back, so any
    /// value sent by a client is dropped. When it is null, every context here leaves it out.
    /// </summary>
    public string EntityTypeToString { get; }

    /// <summary>
    /// Время в момент перевода на последний статус
    /// </summary>
    public virtual DateTime? StatusChangedOn { get; set; }

    /// <summary>
    /// Пользователь, который перевел объект на последний статус
    /// </summary>
    public virtual string? StatusChangedBy { get; set; }
}
