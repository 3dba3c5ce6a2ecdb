/*
 * Carries one transport vehicle inspection as a pipeline entity, with raw values (dates, ids,
 * nested SimpleDto references, enum states) next to flattened display strings for the vehicle, the
 * people involved and the failure. Attributes give the Russian captions and date formats, and a
 * few read-only properties derive display text from stored values. GetContext supplies the JSON
 * serializer context required by IContextSerializable.
 */
using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO;

public class TransportInspectionDto : PipelineEntityDto, IContextSerializable
{
	[DisplayName("Дата осмотра")]
	[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
	public DateTime? InspectionDate { get; set; }

	[DisplayName("Вид осмотра ТС")]
	public string InspectionName { get; set; } = string.Empty;

	[DisplayName("Результат осмотра")]
	public string InspectionResultName { get; set; } = string.Empty;

	[DisplayName("Вид осмотра ТС")]
	public SimpleDto? Inspection { get; set; }

	public int? InspectionFaultTypeId { get; set; }

	public int? InspectionFaultTypeFaultCategoryId { get; set; }

	public SimpleDto? InspectionResult { get; set; }

	public bool? InspectionResultNorm { get; set; }

	/// <summary>
	/// Derived from the inherited PipelineStatusId, not from InspectionResultNorm: status 803
	/// yields "Нет", 804 yields "Да", and any other status, such as 805, yields null, so the column
	/// stays blank.
	/// </summary>
	[DisplayName("Норма")]
	public string? Norm => PipelineStatusId switch
	{
		803 => "Нет",
		804 => "Да",
		_ => null,
	};

	[DisplayName("ТС")]
	public string TransportVehicleEntityLinkWithFullName { get; set; } = string.Empty;

	[DisplayName("ТС")]
	public string TransportVehicleFullName { get; set; } = string.Empty;

	[DisplayName("ТС")]
	public SimpleDto? TransportVehicle { get; set; }

	[DisplayName("Тип ТС")]
	public string TransportVehicleTransportModelTransportTypeName { get; set; } = string.Empty;

	public int TransportVehicleTransportModelTransportTypeId { get; set; }

	[DisplayName("Категория ТС")]
	public string TransportVehicleTransportModelClusterTransportTransportCategoryName { get; set; } = string.Empty;

	[DisplayName("Производитель ТС")]
	public string TransportVehicleTransportManufacturerName { get; set; } = string.Empty;

	[DisplayName("Модель ТС")]
	public string TransportVehicleTransportModelName { get; set; } = string.Empty;

	[DisplayName("Город ТС")]
	public string TransportVehicleLocationCityName { get; set; } = string.Empty;

	public string TransportVehicleModelName { get; set; } = string.Empty;

	public string TransportVehicleGovNumber { get; set; } = string.Empty;


	/// <summary>
	/// This property and InspectedByCardUrlLink share one caption, as do the other
	/// Initials/CardUrlLink and Name/EntityLink pairs below. The text form and the link form are
	/// set separately, and nothing here keeps them in agreement.
	/// </summary>
	[DisplayName("Осмотр произвел")]
	public string InspectedByInitials { get; set; } = string.Empty;

	[DisplayName("Осмотр произвел")]
	public string InspectedByCardUrlLink { get; set; } = string.Empty;

	[DisplayName("Принял в работу в Slack")]
	public string RequestAcceptedByInitials { get; set; } = string.Empty;

	[DisplayName("Принял в работу в Slack")]
	public string RequestAcceptedByCardUrlLink { get; set; } = string.Empty;

	[DisplayName("Неисправность")]
	public string TransportFailureEntityLink { get; set; } = string.Empty;

	[DisplayName("Проблема")]
	public string TransportFailureDescription { get; set; } = string.Empty;

	[DisplayName("Осмотр произвел")]
	public SimpleDto? InspectedBy { get; set; }

	/// <summary>
	/// Starts as an empty list, so it can be enumerated without a null check unless a caller
	/// assigns null. InspectionPhotoCount is a separate value that this type does not derive from
	/// the list.
	/// </summary>
	[DisplayName("Фото")]
	public List<int> PhotoIds { get; set; } = [];

	[DisplayName("Время осмотра")]
	public TransportInspectionTiming? InspectionInspectionTiming { get; set; }

	/// <summary>
	/// Empty string when no timing is set; otherwise the enum's localized description.
	/// </summary>
	[DisplayName("Время осмотра")]
	public string InspectionTimingName => InspectionInspectionTiming?.GetLocalizedDescription() ?? string.Empty;

	[DisplayName("Создал")]
	public string CreatedByCardUrlLink { get; set; } = string.Empty;

	[DisplayName("Создал")]
	public string CreatedByName { get; set; } = string.Empty;

	public EmployeeShortDto? CreatedBy { get; set; } = null!;

	/// <summary>
	/// Shown as a date only, unlike InspectionDate, which also shows hours and minutes.
	/// </summary>
	[DisplayName("Дата создания")]
	[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
	public DateTime CreatedOn { get; set; }

	public int InspectionPhotoCount { get; set; }

	public int? DriverId { get; set; }

	[DisplayName("Комментарий водителя (255 символов)")]
	public string? Comment { get; set; }

	public TransportInspectionState? State { get; set; }

	/// <summary>
	/// StateToString and StateColor both fall back to an empty string when State is null, so bound
	/// views never receive null.
	/// </summary>
	[DisplayName("Состояние осмотра")]
	public string StateToString =>
		State.HasValue ? State.Value.GetLocalizedDescription() : string.Empty;

	public string StateColor =>
		State.HasValue ? State.Value.GetColor() : string.Empty;

	[DisplayName("Водитель")]
	public string DriverName { get; set; } = string.Empty;


	[DisplayName("Водитель")]
	public string DriverEntityLink { get; set; } = string.Empty;


	[DisplayName("Выпуск ТС механиком произведен")]
	public bool? RideReleased { get; set; }

	[DisplayName("Механик, выпустивший ТС")]
	public string RideReleasedBy { get; set; } = string.Empty;

	[DisplayName("Когда произведен выпуск ТС механиком")]
	public DateTime? RideReleasedOn { get; set; }

	[DisplayName("Описание")]
	public string InspectionDescription { get; set; } = string.Empty;

	public DateTime? DateRide { get; set; }

	[DisplayName("Водитель на момент осмотра")]
	public SimpleDto? Driver { get; set; }

	[DisplayName("Пробег на момент осмотра")]
	public int? Mileage { get; set; }

	/// <summary>
	/// Static, so the context is available without an instance of the DTO. Each call returns the
	/// shared Default instance of TransportInspectionContext.
	/// </summary>
	public static JsonSerializerContext GetContext()
		=> TransportInspectionContext.Default;
}
