using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Interfaces;
using CALVIREL.Common.Extensions;

namespace Common.DTO;

/// <summary>
/// Ремонтные зоны
/// </summary>
[Description("Ремонтные зоны")]
public class RepairAreaDto : PipelineEntityDto, IContextSerializable, IHasName
{
    /// <summary>
    /// Название
    /// </summary>
    [DisplayName("Название")]
    [Required(ErrorMessage = "Введите название")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Создатель
    /// </summary>
    [DisplayName("Создал")]
    public string? CreatedByInitials { get; set; }

    /// <summary>
    /// Когда создано
    /// </summary>
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Ссылка на карточку создателя
    /// </summary>
    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;

    /// <summary>
    /// Контрагент
    /// </summary>
    [DisplayName("Контрагент")]
    public SimpleDto? Client { get; set; }

    /// <summary>
    /// Ссылка на компонент в списке и в карточке, содержит название и город
    /// </summary>
    [DisplayName("Контрагент")]
    public string ClientEntityLinkWithCityAndRegion { get; set; } = string.Empty;

    /// <summary>
    /// Адрес
    /// </summary>
    [DisplayName("Адрес")]
    public string? Address { get; set; }

    /// <summary>
    /// Тип ремонтной зоны
    /// </summary>
    [DisplayName("Тип ремонтной зоны")]
    public SimpleDto? TypeRepairArea { get; set; }

    /// <summary>
    /// Текст для сущности
    /// </summary>
    public string EntityText { get; set; } = string.Empty;

    /// <summary>
    /// Latitude
    /// </summary>
    public double? Latitude { get; set; }

    /// <summary>
    /// Longitude
    /// </summary>
    public double? Longitude { get; set; }

    /// <summary>
    /// Тип ремонтной зоны
    /// </summary>
    [DisplayName("Тип ремонтной зоны")]
    public string? TypeRepairAreaName { get; set; }

    /// <summary>
    /// Число постов
    /// </summary>
    [DisplayName("Число постов")]
    public int RepairStationCount { get; set; }

    /// <summary>
    /// Обязателен ли комментарий?
    /// </summary>
    [DisplayName("Обязателен ли комментарий?")]
    public bool CommentRequired { get; set; }

    /// <summary>
    /// Работа по заказам?
    /// </summary>
    [DisplayName("Работа по заказам?")]
    public bool ForOrders { get; set; }

    /// <summary>
    /// Обязателен ли комментарий?
    /// </summary>
    [DisplayName("Обязателен ли комментарий?")]
    public string CommentRequiredToString { get; set; } = string.Empty;

    /// <summary>
    /// Работа по заказам?
    /// </summary>
    [DisplayName("Работа по заказам?")]
    public string ForOrdersToString { get; set; } = string.Empty;

    /// <summary>
    /// Отслеживать посещения
    /// </summary>
    [DisplayName("Отслеживать посещения")]
    public bool TrackVisits { get; set; }

    /// <summary>
    /// Отслеживать посещения
    /// </summary>
    [DisplayName("Отслеживать посещения")]
    public string TrackVisitsToString { get; set; } = string.Empty;

    /// <summary>
    /// Какой статус ставить по умолчанию для таблицы "Заезды в сервисы"
    /// </summary>
    [DisplayName("Какой статус ставить по умолчанию для таблицы \"Заезды в сервисы\"")]
    public SimpleDto? VisitStatus { get; set; }

    /// <summary>
    /// Какой статус ставить по умолчанию для таблицы "Заезды в сервисы"
    /// </summary>
    [DisplayName("Какой статус ставить по умолчанию для таблицы \"Заезды в сервисы\"")]
    public string? VisitStatusName { get; set; }

    /// <summary>
    /// Html-цвет
    /// </summary>
    public string? VisitStatusColorHex { get; set; }

    /// <summary>
    /// Очередность
    /// </summary>
    [DisplayName("Очередность")]
    public int? SortIndex { get; set; }

    /// <summary>
    /// Ответственный за склад
    /// </summary>
    [DisplayName("Ответственный за склад")]
    public SimpleDto? WarehouseResponsible { get; set; }

    /// <summary>
    /// Ссылка на карточку "Ответственный за склад"
    /// </summary>
    [DisplayName("Ответственный за склад")]
    public string WarehouseResponsibleCardUrlLink { get; set; } = string.Empty;

    /// <summary>
    /// Наша ремзона?
    /// </summary>
    [DisplayName("Наша ремзона?")]
    public bool IsOur { get; set; }

    /// <summary>
    /// Наша ремзона?
    /// </summary>
    [DisplayName("Наша ремзона?")]
    public string IsOurToString => IsOur.ToRusString();

    /// <summary>
    /// Returns the shared Default instance instead of creating a new context, so every caller gets
    /// the same context object. The member is static, so it is reached through the type itself and
    /// needs no RepairAreaDto instance. The context returned is RepairAreaContext, not the
    /// RepairTransportContext declared next to this type.
    /// </summary>
    public static JsonSerializerContext GetContext()
        => RepairAreaContext.Default;
}
