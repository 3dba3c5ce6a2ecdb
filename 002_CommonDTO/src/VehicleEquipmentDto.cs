/*
 * Describes one equipment item of a vehicle for display and editing. Details of the vehicle, its
 * model, city, equipment category and type are carried as flat strings next to SimpleDto
 * references. People (creator, checker, responsible) appear both as a link and as initials.
 * Availability and need-to-equip are YesNoUnknown values paired with separately set text and
 * color. The previous availability value derives its text and color on read. A static accessor
 * supplies the class's JsonSerializerContext.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using CALVIREL.Common.Extensions;

namespace Common.DTO;

/// <summary>
/// Оснащение ТС.
/// </summary>
[Description("Оснащение ТС")]
public class VehicleEquipmentDto : PipelineEntityDto, IContextSerializable
{
    /// <summary>
    /// Дата создания.
    /// </summary>
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public required DateTime CreatedOn { get; set; }

    /// <summary>
    /// The link and initials forms of the creator share the label "Создал", so either can be shown
    /// under the same heading.
    /// </summary>
    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; } = string.Empty;

    [DisplayName("Создал")]
    public string CreatedByInitials { get; set; } = string.Empty;

    /// <summary>
    /// ТС.
    /// </summary>
    [DisplayName("ТС")]
    public SimpleDto? Vehicle { get; set; }

    /// <summary>
    /// Flat text copies of vehicle data default to an empty string rather than null, so bindings
    /// get text even when the Vehicle reference is absent.
    /// </summary>
    [DisplayName("ТС")]
    public string VehicleEntityLinkWithFullName { get; set; } = string.Empty;

    [DisplayName("ТС")]
    public string VehicleFullName { get; set; } = string.Empty;

    [DisplayName("Тип ТС")]
    public string VehicleTransportModelTransportTypeName { get; set; } = string.Empty;

    [DisplayName("Категория ТС")]
    public string VehicleTransportModelClusterTransportTransportCategoryName { get; set; } = string.Empty;

    [DisplayName("Модель ТС")]
    public string VehicleTransportModelName { get; set; } = string.Empty;

    [DisplayName("Производитель ТС")]
    public string VehicleTransportModelTransportManufacturerName { get; set; } = string.Empty;

    [DisplayName("Город ТС")]
    public string VehicleLocationCityName { get; set; } = string.Empty;

    [DisplayName("Категория оснащения")]
    public string VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName { get; set; } = string.Empty;

    [DisplayName("Тип оснащения")]
    public string VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName { get; set; } = string.Empty;

    /// <summary>
    /// Очередность.
    /// </summary>
    [DisplayName("Очередность")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public required int VehicleEquipmentByCategoryTypeSequenceNumber { get; set; }

    /// <summary>
    /// Стоимость.
    /// </summary>
    [DisplayName("Стоимость")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public int? VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice { get; set; }

    /// <summary>
    /// Ссылка.
    /// </summary>
    // При доработках пользовательского интерфейса следует обязательно делать в нем отображение с переходом по гиперссылке на внешний ресурс (через тег <a href...).
    [DisplayName("Ссылка")]
    public string? VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink { get; set; }

    /// <summary>
    /// В наличии.
    /// </summary>
    [DisplayName("В наличии (стало)")]
    public string AvailableToString { get; set; } = string.Empty;

    /// <summary>
    /// Required both for object initializers and validation. Its text and color are plain settable
    /// properties, not computed from this value, so they must be filled alongside it.
    /// </summary>
    [DisplayName("В наличии")]
    [Required(ErrorMessage = "Заполните поле В наличии")]
    public required YesNoUnknown Available { get; set; }

    /// <summary>
    /// Has no DisplayName, so it serves as styling data for Available rather than a labelled field.
    /// </summary>
    public string AvailableColor { get; set; } = string.Empty;

    /// <summary>
    /// Нужно оснастить.
    /// </summary>
    [DisplayName("Нужно оснастить")]
    public string NeedEquipToString { get; set; } = string.Empty;

    /// <summary>
    /// Follows the same pattern as Available: the enum is required, and its text and color are set
    /// separately.
    /// </summary>
    [DisplayName("Нужно оснастить")]
    [Required(ErrorMessage = "Заполните поле Нужно оснастить")]
    public required YesNoUnknown NeedEquip { get; set; }

    public string NeedEquipColor { get; set; } = string.Empty;

    /// <summary>
    /// Дата проверки.
    /// </summary>
    [DisplayName("Дата проверки")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
    public DateTime? CheckedOn { get; set; }

    [DisplayName("Проверил")]
    public string CheckedByCardUrlLink { get; set; } = string.Empty;

    [DisplayName("Проверил")]
    public string CheckedByInitials { get; set; } = string.Empty;

    /// <summary>
    /// A reference counterpart of the flattened equipment category and type strings above.
    /// </summary>
    [DisplayName("Тип оснащения")]
    public SimpleDto? VehicleEquipmentByCategoryType { get; set; }

    [DisplayName("Приоритет")]
    public SimpleDto? Priority { get; set; }

    [DisplayName("Приоритет")]
    public string PriorityName { get; set; } = string.Empty;

    /// <summary>
    /// A non-nullable int, so it reads 0 when no priority was filled in.
    /// </summary>
    [DisplayName("Приоритет")]
    public int PriorityPriority { get; set; }

    /// <summary>
    /// Has no DisplayName; it carries the priority's color for styling.
    /// </summary>
    public string PriorityColorColorValue { get; set; } = string.Empty;

    [DisplayName("Ответственный")]
    public string ResponsibleCardUrlLink { get; set; } = string.Empty;

    [DisplayName("Ответственный")]
    public string ResponsibleInitials { get; set; } = string.Empty;

    [DisplayName("Ответственный")]
    public SimpleDto? Responsible { get; set; }

    /// <summary>
    /// Null means no earlier availability value; the two derived properties below then fall back.
    /// </summary>
    [DisplayName("В наличии (было)")]
    public YesNoUnknown? AvailableHistoryValue { get; set; }

    /// <summary>
    /// Computed on read: for example, a null history gives string.Empty; otherwise it gives the
    /// enum's localized description.
    /// </summary>
    [DisplayName("В наличии (было)")]
    public string AvailableHistoryString => AvailableHistoryValue?.GetLocalizedDescription() ?? string.Empty;

    /// <summary>
    /// GetColor is called on the nullable value itself, so the extension receives null when there
    /// is no history, and the result may be null.
    /// </summary>
    public string? AvailableHistoryColor => AvailableHistoryValue.GetColor();

    /// <summary>
    /// Static accessor for the serializer context used for this type, returning
    /// VehicleEquipmentContext.Default.
    /// </summary>
    public static JsonSerializerContext GetContext() => VehicleEquipmentContext.Default;
}
