/*
 * Carries one vehicle service request for display and transfer: the vehicle, the two drivers, the
 * repair area and the planned time window, most of it flattened into ready-made strings. Computed
 * read-only properties turn the stored dates and flags into display text. GetContext supplies the
 * JSON serializer context used to serialize the type.
 */
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	[Description("Заявки на обслуживание ТС")]
	public class RepairDto : PipelineEntityDto, IContextSerializable, IHasName
	{
		/// <summary>
		/// Builds an HTML anchor that opens EntityUrl in a new tab, with the Id as the link text.
		/// </summary>
		public string EntityLinkForPopup => $"<a href='{EntityUrl}' target='_blank'>{Id}</a>";

		[DisplayName("Дата создания")]
		[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
		public DateTime CreatedOn { get; set; }

		[DisplayName("Название")]
		[Required(ErrorMessage = "Введите название")]
		public string Name { get; set; } = string.Empty;

		[DisplayName("Создал")]
		public string CreatedByCardUrlLink { get; set; } = string.Empty;

		[DisplayName("ТС")]
		public SimpleDto? TransportVehicle { get; set; }

		/// <summary>
		/// Holds the same vehicle as TransportVehicle, but as a preformatted link string rather
		/// than a reference object.
		/// </summary>
		[DisplayName("ТС")]
		public string TransportVehicleEntityLink { get; set; } = string.Empty;
		public string TransportVehicleColorName { get; set; } = string.Empty;
		public string TransportVehicleModelName { get; set; } = string.Empty;
		public string TransportVehicleNumber { get; set; } = string.Empty;
		public string TransportVehicleNumberCity { get; set; } = string.Empty;

		/// <summary>
		/// Количество мест для перевозки пассажиров
		/// </summary>
		public int TransportVehicleNumPlaces { get; set; }

		[DisplayName("Водитель привез")]
		public SimpleDto? FirstDriver { get; set; }

		[DisplayName("Водитель привез")]
		public string FirstDriverCardUrlLink { get; set; } = string.Empty;

		[DisplayName("Водитель забрал")]
		public SimpleDto? SecondDriver { get; set; }

		[DisplayName("Водитель забрал")]
		public string SecondDriverCardUrlLink { get; set; } = string.Empty;

		[DisplayName("Начало")]
		[Required(ErrorMessage = "Заполните поле Начало")]
		[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
		public DateTime? DateFrom { get; set; }

		/// <summary>
		/// Uses the same pattern as the display format above and gives an empty string when
		/// DateFrom is null.
		/// </summary>
		public string DateFromString => DateFrom?.ToString("dd.MM.yyyy HH:mm") ?? string.Empty;

		[DisplayName("Окончание")]
		[Required(ErrorMessage = "Заполните поле Окончание")]
		[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
		public DateTime? DateTo { get; set; }

		public string DateToString => DateTo?.ToString("dd.MM.yyyy HH:mm") ?? string.Empty;

		[DisplayName("Ремонтная зона")]
		public SimpleDto? RepairArea { get; set; }

		[DisplayName("Ремонтная зона")]
		public string RepairAreaEntityLink { get; set; }

		[DisplayName("Ремонтная зона")]
		public string RepairAreaNameOnlyLink { get; set; }

		[DisplayName("Тип рем. зоны")]
		public string RepairAreaTypeRepairAreaName { get; set; } = string.Empty;

		public int? RepairAreaTypeRepairAreaId { get; set; }

		[DisplayName("Описание")]
		public string Comment { get; set; } = string.Empty;

		[DisplayName("Водитель выполняет полезную работу")]
		public bool DriverWaitRepair { get; set; }

		[DisplayName("Водитель выполняет полезную работу")]
		public string DriverWaitRepairToString => DriverWaitRepair.ToRusString();

		[DisplayName("ТС вышло в работу после обслуживания")]
		public bool? VehicleReturnedToWork { get; set; }

		[DisplayName("ТС вышло в работу после обслуживания")]
		public string VehicleReturnedToWorkToString => VehicleReturnedToWork?.ToRusString() ?? string.Empty;

		[DisplayName("Тип ТС")]
		public string TransportVehicleTransportModelTransportTypeNameWithNumber { get; set; } = string.Empty;

		[DisplayName("Категория ТС")]
		public string TransportVehicleTransportModelClusterTransportTransportCategoryNameWithNumber { get; set; } = string.Empty;

		[DisplayName("Производитель ТС")]
		public string TransportVehicleTransportModelTransportManufacturerName { get; set; } = string.Empty;

		[DisplayName("Город ТС")]
		public string TransportVehicleLocationCityName { get; set; } = string.Empty;

		[DisplayName("Адрес")]
		public string? RepairAreaAddress { get; set; }

		public double? RepairAreaLatitude { get; set; }

		public double? RepairAreaLongitude { get; set; }

		/// <summary>
		/// Counts whole minutes between DateFrom and DateTo. The cast drops any seconds, so 09:00
		/// to 11:45:30 gives 165. The result is null when either date is missing, and negative when
		/// DateTo is earlier than DateFrom.
		/// </summary>
		[DisplayName("Занятость (ЧЧ:ММ)")]
		public int? Duration
		{
			get
			{
				if (DateTo.HasValue && DateFrom.HasValue)
					return (int)(DateTo - DateFrom).Value.TotalMinutes;
				return null;
			}
		}

		/// <summary>
		/// Splits the minutes into hours and minutes, each padded to two digits: 165 gives "02:45".
		/// Hours are not wrapped at 24, so 1500 minutes gives "25:00".
		/// </summary>
		public string DurationToString => Duration == null ? string.Empty : $"{Duration / 60:00}:{Duration % 60:00}";

		/// <summary>
		/// Количество заказ-нарядов
		/// </summary>
		[DisplayName("Заказ-наряды")]
		public int WorkOrdersCount { get; set; }

		[DisplayName("Пробег на дату создания")]
		public int? VehicleMileage { get; set; }

		/// <summary>
		/// Returns the shared RepairContext instance for JSON serialization, as required by
		/// IContextSerializable.
		/// </summary>
		public static JsonSerializerContext GetContext()
		{
			return RepairContext.Default;
		}
	}
}
