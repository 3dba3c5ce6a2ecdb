/*
 * Holds a contact record for editing and display on the client side, with a Russian DisplayName
 * label on most properties and a DisplayFormat on the creation date. Many properties come in
 * pairs: a raw value or object sits beside a ready-made text form under the same label, such as
 * Post and PostName. The vehicle category id sets are kept out of JSON, while their category names
 * are serialized. GetContext gives callers the serializer context to use for this type.
 */
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
	/// <summary>
	/// Meets IContextSerializable through the static GetContext at the bottom, and takes any shared
	/// members from BaseDto.
	/// </summary>
	public class ContactForEditClient : BaseDto, IContextSerializable
	{
		[DisplayName("ФИО")]
		public string Name { get; set; }

		[DisplayName("Водитель")]
		public string Driver { get; set; }

		/// <summary>
		/// Carries the same DisplayName as Driver, so a lookup by label alone cannot tell the two
		/// apart; Post/PostName, the three Contact properties and the two AdditionalData properties
		/// are labelled the same way.
		/// </summary>
		[DisplayName("Водитель")]
		public string DriverEntityLink { get; set; }

		[DisplayName("Комментарий")]
		public string? Comment { get; set; }

		[DisplayName("Способы связи")]
		public string? ContactInfosToString { get; set; }

		[DisplayName("Работает")]
		public bool IsWorking { get; set; }

		public int? ClientId { get; set; }

		public int? ClientPostRelationId { get; set; }

		[DisplayName("Должность")]
		public string? PostName { get; set; }

		[DisplayName("Должность")]
		public SimpleDto? Post { get; set; }

		[DisplayName("Контакт")]
		public string ContactEntityLink { get; set; } = string.Empty;

		[DisplayName("Контакт")]
		public SimpleDto? Contact { get; set; }

		[DisplayName("Контакт")]
		public string ContactInitials { get; set; } = string.Empty;

		[DisplayName("Добавочный номер")]
		public string? AdditionalData { get; set; }

		[DisplayName("Добавочный номер")]
		public string AdditionalDataTostring { get; set; } = string.Empty;

		/// <summary>
		/// Has no initializer, unlike the string properties further down that start as
		/// string.Empty, so a new instance holds null here until it is set; Name, Driver,
		/// DriverEntityLink, Email, CreatedBy and CreatedByInitials behave the same way.
		/// </summary>
		[DisplayName("Телефон")]
		public string Phone { get; set; }

		/// <summary>
		/// Has no DisplayName and no initializer, so on a new instance this list is null rather
		/// than empty.
		/// </summary>
		public List<ContactPhonestDto> ContactPhones { get; set; }

		[DisplayName("Почта")]
		public string Email { get; set; }

		[DisplayName("Отвечает за оплаты")]
		public bool IsResponsibleForPayments { get; set; }

		[DisplayName("Отвечает за документы")]
		public bool IsResponsibleForDocuments { get; set; }

		public bool AttachedToDeal { get; set; }

		[DisplayName("Дата создания")]
		[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
		public DateTime? CreatedOn { get; set; }

		[DisplayName("Создал")]
		public string CreatedBy { get; set; }

		[DisplayName("Создал")]
		public string CreatedByInitials { get; set; }

		[DisplayName("Фото")]
		public int? PhotoId { get; set; }

		[DisplayName("Оценка от администрации АТП")]
		public double? AverageValue { get; set; }

		[DisplayName("Трудоустроен официально")]
		public bool OfficiallyEmployed { get; set; }


		[DisplayName("Есть скан ВУ")]
		public bool HasScanDrivingLicense { get; set; }

		[DisplayName("Срок действия ВУ")]
		public DateTime? ValidityPeriodDrivingLicense { get; set; }

		/// <summary>
		/// Marked virtual, as is MedicalCertificateExpirationDate below, so a derived class may
		/// override either date.
		/// </summary>
		[DisplayName("Срок действия карты тахографа (СКЗИ)")]
		public virtual DateTime? ValidityOfTheTachographCard { get; set; }

		[DisplayName("Срок действия медзаключения")]
		public virtual DateTime? MedicalCertificateExpirationDate { get; set; }

		/// <summary>
		/// Основное ТС
		/// </summary>
		[DisplayName("Основное ТС")]
		public string DefaultDriverVehicles { get; set; } = string.Empty;

		[DisplayName("Категория основного ТС")]
		public string DefaultDriverVehicleCategoryNames { get; set; } = string.Empty;

		/// <summary>
		/// Left out of JSON, so an instance read back from JSON gets the empty set from the
		/// initializer, while DefaultDriverVehicleCategoryNames still carries the names; the backup
		/// set below works the same way.
		/// </summary>
		[JsonIgnore]
		public HashSet<int> DefaultDriverVehicleCategoryIds { get; set; } = [];

		/// <summary>
		/// Резервное ТС
		/// </summary>
		[DisplayName("Резервное ТС")]
		public string BackupDriverVehicles { get; set; } = string.Empty;

		[DisplayName("Категория резервного ТС")]
		public string BackupDriverVehicleCategoryNames { get; set; } = string.Empty;

		[JsonIgnore]
		public HashSet<int> BackupDriverVehicleCategoryIds { get; set; } = [];

		/// <summary>
		/// Id связанного сотрудника
		/// </summary>
		[DisplayName("Id")]
		public string EmployeeEntityLink { get; set; } = string.Empty;

		[DisplayName("Статус")]
		public string EmployeePipelineStatusName { get; set; } = string.Empty;
		/// <summary>
		/// Has no DisplayName, so it gets no label of its own; it holds the color text for the
		/// status named in the property above.
		/// </summary>
		public string EmployeePipelineStatusColorHex { get; set; } = string.Empty;

		/// <summary>
		/// Позиция/должность в компании
		/// </summary>
		[DisplayName("Должность")]
		public string EmployeePostName { get; set; } = string.Empty;

		/// <summary>
		/// Должность связанного сотрудника
		/// </summary>
		[DisplayName("Должность")]
		public string EmployeePostEntityLink { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять легковушкой (кол-во мест)
		/// </summary>
		[DisplayName("Может управлять: Легковушка (1-4 места)")]
		public string DriverCompetencePassengerCar { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять минивэном (кол-во мест)
		/// </summary>
		[DisplayName("Может управлять: Минивен (5-11 мест)")]
		public string DriverCompetenceMinivan { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять микроавтобусом (кол-во мест)
		/// </summary>
		[DisplayName("Может управлять: Микроавтобус (12-20 мест)")]
		public string DriverCompetenceMinibus { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять автобусом (21-39 мест)
		/// </summary>
		[DisplayName("Может управлять: Автобус (21-39 мест)")]
		public string DriverCompetenceBus21To39 { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять автобусом (40-55 мест)
		/// </summary>
		[DisplayName("Может управлять: Автобус (40-55 мест)")]
		public string DriverCompetenceBus40To55 { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять автобусом (56-70 мест)
		/// </summary>
		[DisplayName("Может управлять: Автобус (56-70 мест)")]
		public string DriverCompetenceBus56To70 { get; set; } = string.Empty;

		/// <summary>
		/// Может управлять большим городским автобусом (кол-во мест)
		/// </summary>
		[DisplayName("Может управлять: Городской автобус (70+ мест)")]
		public string DriverCompetenceBusMoreThan70 { get; set; } = string.Empty;

		/// <summary>
		/// These three strings line up with MedicalCertificateExpirationDate,
		/// ValidityPeriodDrivingLicense and ValidityOfTheTachographCard, have no DisplayName, and
		/// start as empty strings until set.
		/// </summary>
		public string MedicalCertificateExpirationDateColorValue { get; set; } = string.Empty;
		public string ValidityPeriodDrivingLicenseColorValue { get; set; } = string.Empty;
		public string ValidityOfTheTachographCardColorValue { get; set; } = string.Empty;

		/// <summary>
		/// Static, so a caller needs no instance to get it; it returns the Default instance of
		/// ContactForEditClientContext, typed as the base JsonSerializerContext.
		/// </summary>
		public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
		{
			return ContactForEditClientContext.Default;
		}
	}
}
