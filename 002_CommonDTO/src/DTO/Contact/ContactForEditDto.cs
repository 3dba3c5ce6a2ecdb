using Common.DTO.Filter;
using CALVIREL.Module3.ClientContractAgregateCommon.Filter;
using System.ComponentModel.DataAnnotations;

namespace Common.DTO.DTO.Contact;

/// <summary>
/// When serialized through ContactForEditClientContext, false flags, null values and a default
/// CreatedOn are left out of the JSON, so a reader must treat a missing key as the default.
/// </summary>
public class ContactForEditClient: ContactForEditDto
{
	public int? ClientId { get; set; }
	public int? ClientPostRelationId { get; set; }

	/// <summary> Наименование должности </summary>
	public string PostName { get; set; }

	/// <summary> Должность </summary>
	public SimpleDto Post { get; set; }

	/// <summary> Контактное лицо </summary>
	public SimpleDto Contact { get; set; }	
	


}

public class ContactForEditDto
{
	/// <summary> Допольнительные данные tostring </summary>
	public string AdditionalDataTostring { get; set; }
	
	/// <summary> Номер телефона контакта </summary>
	public string Phone { get; set; }

	/// <summary>
	/// Kept alongside the single Phone string; neither one is filled from the other here.
	/// </summary>
	public List<ContactPhonestDto> ContactPhones { get; set; }
	/// <summary> Email контакта </summary>
	public string Email { get; set; }

	/// <summary> Ответсвенный за платежи </summary>
	public bool IsResponsibleForPayments { get; set; }

	/// <summary> Ответсвенный за документы </summary>
	public bool IsResponsibleForDocuments { get; set; }

	/// <summary> Присвоен сделке </summary>
	public bool AttachedToDeal { get; set; }

	/// <summary> Создан </summary>
	public DateTime CreatedOn { get; set; }

	/// <summary> Создатель </summary>
	public string CreatedBy { get; set; }

	/// <summary> CreatedByInitials </summary>
	public string CreatedByInitials { get; set; }

	/// <summary> Фото </summary>
	public int? PhotoId { get; set; }
}

public class ContactForEditManager : ContactForEditDto
{
	public int? ManagerId { get; set; }	
	
	/// <summary> Работает </summary>
	public bool IsWorking { get; set; }	
}

/// <summary>
/// Derives from DriverForEditDto, not ContactForEditDto, so it carries none of the phone, e-mail,
/// role or creation fields.
/// </summary>
public class ContactForEditDriver: DriverForEditDto
{
	public int? DriverId { get; set; }
}

public class DriverForEditDto
{
	/// <summary> Работает </summary>
	public bool IsWorking { get; set; }

	/// <summary> Основная категория ТС(тс) </summary>
	[EntityLink(AccessRightEntities.VehicleCategory, EntityLinksType.FilterLink)]
	public string DefaultDriverVehicles { get; set; }

	/// <summary> Основная категория ТС </summary>
	public string DefaultDriverVehicleCategoryNames { get; set; }

	/// <summary> Запасная категория ТС </summary>
	[EntityLink(AccessRightEntities.VehicleCategory, EntityLinksType.FilterLink)]
	public string BackupDriverVehicles { get; set; }

	/// <summary> Запасная категория ТС </summary>
	public string BackupDriverVehicleCategoryNames { get; set; }
	
		/// <summary> Ссылка-сущность </summary>
	public DriversEntityLink EmployeeEntityLink { get; set; }

	/// <summary> Статус водителя </summary>
    public string EmployeePipelineStatusName { get; set; }

    /// <summary> Статус водителя </summary>
    public string EmployeePipelineStatusColorHex { get; set; }

    /// <summary> Должность водителя </summary>
    public string EmployeePostName { get; set; }

    /// <summary> Ссылка-сущность </summary>
    public PostEntityLink EmployeePostEntityLink { get; set; }
	
	/// <summary> Ссылка-сущность </summary>
	public DriverPhoneNumberEntityLink ContactEntityLink { get; set; }	

	public decimal? AverageValue { get; set; }

	/// <summary>
	/// Each competence is nullable, so an unrated vehicle size stays apart from a rating of zero.
	/// </summary>
	public decimal? DriverCompetencePassengerCar { get; set; }
	public decimal? DriverCompetenceMinivan { get; set; }
	public decimal? DriverCompetenceMinibus { get; set; }
	public decimal? DriverCompetenceBus21To39 { get; set; }
	public decimal? DriverCompetenceBus40To55 { get; set; }
	public decimal? DriverCompetenceBus56To70 { get; set; }
	public decimal? DriverCompetenceBusMoreThan70 { get; set; }

	/// <summary> Оформлен официально </summary>
	public bool OfficiallyEmployed { get; set; }

	/// <summary> Есть скан вод. удостоверения </summary>
	public bool HasScanDrivingLicense { get; set; }
	
	/// <summary>
	/// A null date means none is recorded, not that the document has expired.
	/// </summary>
	public DateTime? ValidityPeriodDrivingLicense { get; set; }
	public DateTime? ValidityOfTheTachographCard { get; set; }
	public DateTime? MedicalCertificateExpirationDate { get; set; }
}

public class DriversEntityLink
{
    public int? Id { get; set; }
    public string Name { get; set; }
}

public class PostEntityLink
{
	public int? Id { get; set; }
	public string Text { get; set; }
}

public class DriverPhoneNumberEntityLink
{
    /// <summary>
    /// Unlike the Id of the other link types, this one is not nullable, so an unset link still
    /// reports 0.
    /// </summary>
    public int Id { get; set; }

    public string EntityLink { get; set; }

    public string EntityUrl { get; set; }
}
