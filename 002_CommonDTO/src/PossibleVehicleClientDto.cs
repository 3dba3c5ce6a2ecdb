/*
 * Holds one flat row of supplier-and-vehicle data, with labels for display. Most members are plain
 * properties. DisplayName attributes give each one a Russian column label, and DisplayFormat
 * attributes fix how numbers and dates are printed. A few properties have no setter and derive
 * their value on every read from other members: the vehicle id and URL, the supplier name and
 * link, the joined driver links, several day counts and the registry status text. Required
 * attributes make DataAnnotations validation reject a row without a supplier. The class meets
 * IContextSerializable through the static GetContext, which hands back a JSON serializer context.
 */
using Common.Enums;
using Common.Extensions;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    /// <summary>
    /// Property names are prefixed with the object they describe (Vehicle..., PossibleClient...,
    /// DefaultDriver..., BackupDriver..., TransportVehiclEncumbrance...). This keeps those values
    /// flat on one object next to the nested SimpleDto references. Members without a DisplayName,
    /// such as colour values, ids and file links, have no label of their own.
    /// </summary>
    public class PossibleVehicleClientDto : BaseDto, IContextSerializable
    {
        /// <summary>
        /// Required makes DataAnnotations validation fail with the given message when
        /// PossibleClient is null.
        /// </summary>
        [DisplayName("Поставщик")]
        [Required(ErrorMessage = "Укажите поставщика")]
        public SimpleDto? PossibleClient { get; set; }
        /// <summary>
        /// Separate from PossibleClient; nothing in this class keeps it equal to PossibleClient.Id.
        /// </summary>
        public int? PossibleClientId { get; set; }
        public SimpleDto? Vehicle { get; set; }
        /// <summary>
        /// n2 prints two decimals with group separators, so 1234.5 becomes "1,234.50" under
        /// invariant culture; the separators follow the current culture.
        /// </summary>
        [DisplayName("Цена за час")]
        [DisplayFormat(DataFormatString = @"{0:n2}")]
        public Decimal? VehiclePriceForHour { get; set; }
        [DisplayName("Цена за км")]
        [DisplayFormat(DataFormatString = @"{0:n2}")]
        public Decimal? VehiclePricePerKm { get; set; }
        /// <summary>
        /// n0 adds group separators and no decimals; the value is already an int, so 12000 shows as
        /// "12,000" under invariant culture.
        /// </summary>
        [DisplayName("Мин. время заказа")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? VehicleMinOrderHours { get; set; }
        [DisplayName("Год выпуска")]
        public int? VehicleYear { get; set; }
        [DisplayName("Число мест")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? VehicleNumPlaces { get; set; }
        /// <summary>
        /// Not nullable, unlike most vehicle numbers here, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        [DisplayName("Ст. число мест в модели")]
        public int VehicleTransportModelNumPlaces { get; set; }
        [DisplayName("За сколько лет нужно выкупить ТС из кредита/лизинга")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? VehicleYearsToBuyVehicle { get; set; }
        [DisplayName("За сколько купили ТС (без НДС)")]
        public int? VehicleVehiclePrice { get; set; }
        /// <summary>
        /// dd.MM.yyyy prints day and month zero-padded to two digits and the year in four,
        /// separated by dots; the time of day is not shown.
        /// </summary>
        [DisplayName("Дата установки датчика топлива")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleFuelSensorInstallationDate { get; set; }
        /// <summary>
        /// A non-nullable double printed with one decimal, so 480 shows as "480.0" and an unset
        /// value as "0.0".
        /// </summary>
        [DisplayName("Объём багажника")]
        [DisplayFormat(DataFormatString = @"{0:n1}")]
        public Double VehicleTransportModelTrunkVolume { get; set; }
        [DisplayName("Оценочная стоимость (без НДС)")]
        public int? VehicleEstimatedCost { get; set; }
        [DisplayName("Дата оценки")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleEstimatedCostChangedOn { get; set; }
        /// <summary>
        /// A read-only projection of Vehicle.Id with no backing field. It is null whenever Vehicle
        /// is null, and changing it means replacing Vehicle.
        /// </summary>
        [DisplayName("Id")]
        public int? VehicleId { get { return Vehicle?.Id; } }
        /// <summary>
        /// Same pattern as VehicleId, reading Vehicle.EntityUrl on each access.
        /// </summary>
        public String? VehicleEntityUrl { get { return Vehicle?.EntityUrl; } }
        [DisplayName("Модель ТС")]
        public String? VehicleTransportModelFullName { get; set; }
        /// <summary>
        /// Non-nullable, so it is 0 when no model is set, while VehicleTransportModelFullName stays
        /// null.
        /// </summary>
        public int VehicleTransportModelId { get; set; }
        [DisplayName("Водитель по умолчанию")]
        public SimpleDto? DefaultDriver { get; set; }
        [DisplayName("Резервный водитель")]
        public SimpleDto? BackupDriver { get; set; }
        /// <summary>
        /// A non-nullable enum, so an unset value is the enum's zero member rather than null.
        /// </summary>
        [DisplayName("Тип собственности")]
        [Required(ErrorMessage = "Укажите тип собственности")]
        public PropertyType PropertyType { get; set; }
        /// <summary>
        /// Recomputed from PropertyType through the GetColor extension on every read; there is no
        /// setter.
        /// </summary>
        public String ColorPropertyType { get { return PropertyType.GetColor(); } }
        [DisplayName("Поставщик")]
        public string? PossibleClientName { get { return PossibleClient?.Name; } }
        /// <summary>
        /// The ?? turns both a missing PossibleClient and a null EntityLink into an empty string,
        /// so despite its nullable type this getter never returns null.
        /// </summary>
        public string? PossibleClientEntityLink { get { return PossibleClient?.EntityLink ?? String.Empty; } }
        [DisplayName("Водитель по умолчанию")]
        public string? DriverToString { get { return new string?[] { DefaultDriver?.EntityLink, BackupDriver?.EntityLink }.Where(i => !String.IsNullOrEmpty(i)).JoinWith(@"<br/>"); } }
        [DisplayName("МНД заполнен")]
        public bool? VehicleMds { get; set; }
        [DisplayName("Тип ТС")]
        public string VehicleTransportModelTransportTypeNameWithNumber { get; set; }
        [DisplayName("Тип ТС")]
        public string VehicleTransportModelTransportTypeName { get; set; }
        /// <summary>
        /// This and the next sequence number are non-nullable ints, so both are 0 when not filled.
        /// </summary>
        public int VehicleTransportModelTransportTypeSequenceNumber { get; set; }
        public int VehicleTransportModelClusterTransportTransportCategorySequenceNumber { get; set; }
        [DisplayName("Класс модели")]
        public string VehicleTransportModelComfortClassName { get; set; }
        [DisplayName("Число фото")]
        public int VehiclePhotoCount { get; set; }
        [DisplayName("Дата создания")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleCreatedOn { get; set; }
        [DisplayName("Фото водителя")]
        public int? DefaultDriverPhotoId { get; set; }
        [DisplayName("Фото резервного водителя")]
        public int? BackupDriverPhotoId { get; set; }
        [DisplayName("Фото ТС")]
        public int? VehiclePhotoId { get; set; }
        public int? VehicleTransportModelTransportTypeId { get; set; }
        [DisplayName("Дата покупки ТС")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleDatePurchase { get; set; }
        /// <summary>
        /// Labelled as a sale date, while VehicleDatePurchase above carries the purchase-date
        /// label; DaysBetweenReadyToPurchase reads VehicleDatePurchase, not this one.
        /// </summary>
        [DisplayName("Дата продажи ТС")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehiclePurchaseDate { get; set; }
        [DisplayName("Дата готовности ТС к работе")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleReadyToWorkDate { get; set; }
        /// <summary>
        /// Null unless both dates are set. Otherwise TotalDays is cast to int, which drops the
        /// fraction toward zero: a ready date 2 days 12 hours after purchase gives 2.5 and so 2,
        /// and one 1.5 days before purchase gives -1. The result can be negative, since nothing
        /// orders the two dates.
        /// </summary>
        [DisplayName("Число дней от даты покупки до готовности ТС к работе")]
        public int? DaysBetweenReadyToPurchase { get { return VehicleReadyToWorkDate.HasValue && VehicleDatePurchase.HasValue ? (int)(VehicleReadyToWorkDate.Value - VehicleDatePurchase.Value).TotalDays : (int?)null; } }
        [DisplayName("Срок действия ОСАГО")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleOsagoValidTo { get; set; }
        [DisplayName("Срок действия ОСГОП")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleOsgopValidTo { get; set; }
        [DisplayName("Срок действия КАСКО")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleCascoValidTo { get; set; }
        [DisplayName("Срок действия калибровки тахографа")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleTachographValidTo { get; set; }
        [DisplayName("Срок действия диагностической карты")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleDiagnosticCardValidTo { get; set; }
        /// <summary>
        /// A non-nullable count, 0 when not filled.
        /// </summary>
        public int VehicleFailuresCount { get; set; }
        [DisplayName("Брендинг. Зарплатный оффер")]
        public int? VehicleBrandingSalaryOffer { get; set; }
        [DisplayName("Дата начала владения")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleDateOfOwn { get; set; }
        [DisplayName("Потенциальный доход в месяц (без НДС)")]
        public int? VehiclePotentialMonthlyIncome { get; set; }
        /// <summary>
        /// A nullable decimal with no DisplayFormat, so it prints with whatever precision the value
        /// carries.
        /// </summary>
        [DisplayName("Норма расхода")]
        public decimal? VehicleFuelConsumptionRateConsumptionOnKilometer { get; set; }
        [DisplayName("Дата установки нормы")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleFuelConsumptionRateDate { get; set; }
        [DisplayName("Собственник")]
        public ClientShortDto? PossibleClientPrivate { get; set; }
        [DisplayName("Топливная карта")]
        public string? VehicleFuelCardEntityLink { get; set; }
        [DisplayName("Номер диагностической карты")]
        public string? VehicleDiagnosticCardNumber { get; set; }
        [DisplayName("Есть тахограф и ГЛОНАСС")]
        public bool VehicleHasTachographAndSatelliteNavigation { get; set; }
        [DisplayName("Сообщать об отклонении")]
        public bool VehicleReportDeviation { get; set; }
        /// <summary>
        /// Declared virtual, like the next property, so a derived class can override its accessors;
        /// every other property in the class is non-virtual.
        /// </summary>
        [DisplayName("Id Глонасс")]
        public virtual Int64? VehicleGlonassId { get; set; }
        [DisplayName("Id Виалон")]
        public virtual Int64? VehicleWialonId { get; set; }
        [DisplayName("Дата выдачи СТС")]
        public DateTime? VehicleVehicleCertificateDate { get; set; }
        /// <summary>
        /// These counts go with StsFileLink, PtsFileLink and TtContractFileLink further down;
        /// nothing in this class ties a count to its link.
        /// </summary>
        [DisplayName("СТС в pdf")]
        public int? StsFileCount { get; set; }
        [DisplayName("ПТС в pdf")]
        public int? PtsFileCount { get; set; }
        [DisplayName("Договор с ТТ в pdf")]
        public int? TtContractFileCount { get; set; }
        /// <summary>
        /// A non-nullable bool, false unless set; the TransportVehiclEncumbrance strings below and
        /// the encumbrance dates are filled independently of it.
        /// </summary>
        [DisplayName("Свободно от обременений")]
        public bool FreeFromEncumbrances { get; set; }
        [DisplayName("Обременитель. Контрагент")]
        public string? TransportVehiclEncumbranceClientEntityLink { get; set; }
        [DisplayName("Обременитель. Юр. лицо")]
        public string? TransportVehiclEncumbranceLegalEntityEntityLink { get; set; }
        [DisplayName("Обременитель. Договор")]
        public string? TransportVehiclEncumbranceContractEntityLink { get; set; }
        [DisplayName("Обременитель. ИНН")]
        public string? TransportVehiclEncumbranceINN { get; set; }
        [DisplayName("Тип обременения")]
        public string? TransportVehiclEncumbranceLoanType { get; set; }
        [DisplayName("Закупка ТС")]
        public String? VehicleProcurementVehicleEntityText { get; set; }
        [DisplayName("Способ закупки")]
        public String? VehiclePurchaseTypeName { get; set; }
        [DisplayName("Пробег")]
        public Int32? VehicleLastMileage { get; set; }
        [DisplayName("Дата обновления пробега")]
        public DateTime? VehicleLastOperationalIndicatorsOperationDate { get; set; }
        [DisplayName("Обивка салона")]
        public SimpleDto? CarUpholstery { get; set; }
        [DisplayName("Вид топлива")]
        public string? TypeOfFuelRaw { get; set; }
        [DisplayName("Мощность двигателя (л.с.)")]
        public int? EnginePower { get; set; }
        [DisplayName("Объём двигателя (см³)")]
        public int? EngineVolume { get; set; }
        /// <summary>
        /// This date and the filing date below feed VehicleTaxiLicenseStatus and both registry day
        /// counts, which read them on every access.
        /// </summary>
        [DisplayName("Дата фактического внесения записи в реестр ФГИС Такси")]
        public DateTime? VehicleTaxiLicenseDate { get; set; }
        [DisplayName("Дата подачи записи в реестр ФГИС Такси")]
        public DateTime? VehicleTaxiLicenseFilingDate { get; set; }
        /// <summary>
        /// Picks the status from two dates. Filing date and entry date both set gives Sended; only
        /// the filing date gives WithoutDateContribution; any other case, including an entry date
        /// without a filing date, gives NotSended. The chosen value is turned into text by
        /// GetLocalizedDescription on each read.
        /// </summary>
        [DisplayName("Статус разрешения ФГИС Такси")]
        public String? VehicleTaxiLicenseStatus { get { return (VehicleTaxiLicenseFilingDate.HasValue && VehicleTaxiLicenseDate.HasValue ? TaxiLicenseStatusEnum.Sended : (VehicleTaxiLicenseFilingDate.HasValue ? TaxiLicenseStatusEnum.WithoutDateContribution : TaxiLicenseStatusEnum.NotSended)).GetLocalizedDescription(); } }
        /// <summary>
        /// Uses TimeSpan.Days, the whole-day part, which like the cast above drops any fraction
        /// toward zero: a certificate date on day 10 and filing on day 15 give 5. Null if either
        /// date is missing; negative if filing comes before the certificate.
        /// </summary>
        [DisplayName("Число дней от получения СТС до подачи записи на ФГИС Такси")]
        public int? DaysBetweenTaxiLicenseFilingDateAndCertificateDate { get { return (VehicleTaxiLicenseFilingDate.HasValue && VehicleVehicleCertificateDate.HasValue) ? (VehicleTaxiLicenseFilingDate.Value - VehicleVehicleCertificateDate.Value).Days : (int?)null; } }
        /// <summary>
        /// Same rule as the previous property, measured from the filing date to the entry date: an
        /// entry 2 days 20 hours after filing gives 2.
        /// </summary>
        [DisplayName("Число дней от подачи записи в ФГИС Такси до фактического внесения записи")]
        public int? DaysBetweenTaxiLicenseDateAndFilingDate { get { return (VehicleTaxiLicenseDate.HasValue && VehicleTaxiLicenseFilingDate.HasValue) ? (VehicleTaxiLicenseDate.Value - VehicleTaxiLicenseFilingDate.Value).Days : (int?)null; } }
        [DisplayName("Снижен приоритет на авто")]
        public string? VehicleReducedCarPriority { get; set; }
        [DisplayName("Согласован отказ от продления КАСКО")]
        public bool VehicleAgreedRejectionExtendCasco { get; set; }
        [DisplayName("Примерная стоимость ОСГОП")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? VehicleOsgopPrice { get; set; }
        [DisplayName("Межсервисный интервал")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? VehicleServiceInterval { get; set; }
        [DisplayName("Стоимость последнего ОСАГО")]
        [DisplayFormat(DataFormatString = @"{0:n2}")]
        public decimal? VehicleCostLastOsago { get; set; }
        [DisplayName("Стоимость последнего КАСКО")]
        [DisplayFormat(DataFormatString = @"{0:n2}")]
        public decimal? VehicleCostLastCasco { get; set; }
        [DisplayName("Стоимость последнего ОСГОП")]
        [DisplayFormat(DataFormatString = @"{0:n2}")]
        public decimal? VehicleCostLastOsgop { get; set; }
        [DisplayName("Начало действия ОСАГО")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleStartDateOsago { get; set; }
        [DisplayName("Начало действия КАСКО")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleStartDateCasco { get; set; }
        [DisplayName("Начало действия ОСГОП")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleStartDateOsgop { get; set; }
        [DisplayName("Дата выдачи ПТС")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? VehicleVehiclePassportDate { get; set; }
        [DisplayName("Максимальная масса")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? VehicleMaxWeight { get; set; }
        /// <summary>
        /// Stored as its own value; the class does not add up the three last-cost properties above
        /// to produce it.
        /// </summary>
        [DisplayName("Стоимость последних: ОСАГО + КАСКО + ОСГОП")]
        [DisplayFormat(DataFormatString = @"{0:n2}")]
        public decimal? VehicleCostLastInsuranceDocuments { get; set; }
        /// <summary>
        /// These dates are not checked against each other or against FreeFromEncumbrances anywhere
        /// in the class.
        /// </summary>
        [DisplayName("Дата начала обременения")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? EncumbranceStartDate { get; set; }
        [DisplayName("Дата окончания обременения")]
        [DisplayFormat(DataFormatString = @"{0:dd.MM.yyyy}")]
        public DateTime? EncumbranceFinishDate { get; set; }
        [DisplayName("Регулярное ТО")]
        [DisplayFormat(DataFormatString = @"{0:n0}")]
        public int? RegularMaintenanceCount { get; set; }
        /// <summary>
        /// Nullable, unlike VehiclePhotoCount, so an absent count stays null rather than 0.
        /// </summary>
        [DisplayName("Документы в комнате данных")]
        public int? VehicleDataRoomsCount { get; set; }
        /// <summary>
        /// From here on the string properties start as String.Empty, so a new instance shows empty
        /// text rather than null for any of them left unassigned.
        /// </summary>
        [DisplayName("Гос. номер")]
        public String VehicleFullNumber { get; set; } = String.Empty;
        [DisplayName("Ответственный за склад")]
        public String VehicleWarehouseResponsibleCardUrlLink { get; set; } = String.Empty;
        [DisplayName("Кто оценил")]
        public String VehicleEstimatedCostChangedByInitials { get; set; } = String.Empty;
        public String VehicleEstimatedCostChangedByCardUrlLink { get; set; } = String.Empty;
        [DisplayName("Autoteka.ru")]
        public String VehicleAutotekaRu { get; set; } = String.Empty;
        [DisplayName("Auto.ru")]
        public String VehicleAutoRu { get; set; } = String.Empty;
        [DisplayName("Avito.ru")]
        public String VehicleAvitoRu { get; set; } = String.Empty;
        [DisplayName("Drom.ru")]
        public String VehicleDromRu { get; set; } = String.Empty;
        /// <summary>
        /// This and DefaultDriverFullName share one label; DriverToString does not read this string
        /// but DefaultDriver.EntityLink.
        /// </summary>
        [DisplayName("Основной водитель")]
        public String DefaultDriverEntityLink { get; set; } = String.Empty;
        [DisplayName("Основной водитель")]
        public String DefaultDriverFullName { get; set; } = String.Empty;
        public String DefaultDriverData { get; set; } = String.Empty;
        public String DefaultDriverContactData { get; set; } = String.Empty;
        /// <summary>
        /// As with the default driver, this string is separate from BackupDriver.EntityLink, which
        /// is what DriverToString reads.
        /// </summary>
        [DisplayName("Резервный водитель")]
        public String BackupDriverEntityLink { get; set; } = String.Empty;
        [DisplayName("Резервный водитель")]
        public String BackupDriverFullName { get; set; } = String.Empty;
        public String BackupDriverData { get; set; } = String.Empty;
        public String BackupDriverContactData { get; set; } = String.Empty;
        /// <summary>
        /// A colour value paired with VehicleColorName. The same name-plus-ColorColorValue pairing
        /// repeats for condition, branding status, segment and the three insurance types, while
        /// VehiclePipelineStatusName pairs with ColorHex.
        /// </summary>
        public String VehicleColorColorValue { get; set; } = String.Empty;
        [DisplayName("Цвет")]
        public String VehicleColorName { get; set; } = String.Empty;
        public string PossibleClientEntityLinkWithCityAndRegion { get; set; } = String.Empty;
        [DisplayName("Тип собственности ТС")]
        public string PropertyTypeToString { get; set; } = String.Empty;
        [DisplayName("Статус")]
        public String VehiclePipelineStatusName { get; set; } = String.Empty;
        public String VehiclePipelineStatusColorHex { get; set; } = String.Empty;
        [DisplayName("ТС")]
        public String VehicleFullName { get; set; } = String.Empty;
        [DisplayName("Категория ТС")]
        public String VehicleTransportModelClusterTransportTransportCategoryName { get; set; } = String.Empty;
        [DisplayName("Категория ТС")]
        public String VehicleTransportModelClusterTransportTransportCategoryNameWithNumber { get; set; } = String.Empty;
        [DisplayName("Город ТС")]
        public String VehicleLocationCityName { get; set; } = String.Empty;
        [DisplayName("Создал")]
        public String VehicleCreatedByCardUrlLink { get; set; } = String.Empty;
        [DisplayName("Создал")]
        public String VehicleCreatedByInitials { get; set; } = String.Empty;
        [DisplayName("Производитель ТС")]
        public String VehicleTransportModelTransportManufacturerName { get; set; } = String.Empty;
        public String VehicleTransportModelName { get; set; } = String.Empty;
        [DisplayName("Месяц покупки ТС")]
        public String VehicleDatePurchaseMonth { get; set; } = String.Empty;
        [DisplayName("Состояние ТС")]
        public String VehicleConditionName { get; set; } = String.Empty;
        public String VehicleConditionColorColorValue { get; set; } = String.Empty;
        [DisplayName("Статус брендинга")]
        public String VehicleBrandingStatusName { get; set; } = String.Empty;
        public String VehicleBrandingStatusColorColorValue { get; set; } = String.Empty;
        [DisplayName("Юр. лицо владельца")]
        public String VehicleOwnerEntityLink { get; set; } = String.Empty;
        [DisplayName("Юр. лицо владельца на дату покупки")]
        public String VehicleFirstOwnerEntityLink { get; set; } = String.Empty;
        [DisplayName("ИНН владельца")]
        public String VehicleOwnerINN { get; set; } = String.Empty;
        [DisplayName("Форма собственности владельца")]
        public String VehicleOwnerOrganisationType { get; set; } = String.Empty;
        [DisplayName("Система налогообложения владельца")]
        public String VehicleOwnerAccountType { get; set; } = String.Empty;
        [DisplayName("VIN")]
        public String VehicleVin { get; set; } = String.Empty;
        [DisplayName("СТС")]
        public String VehicleVehicleCertificate { get; set; } = String.Empty;
        /// <summary>
        /// Links that go with StsFileCount, PtsFileCount and TtContractFileCount; an empty string
        /// is the unset state.
        /// </summary>
        public String StsFileLink { get; set; } = String.Empty;
        public String PtsFileLink { get; set; } = String.Empty;
        public String TtContractFileLink { get; set; } = String.Empty;
        /// <summary>
        /// Colour for the text in TransportVehiclEncumbranceLoanType; the class sets neither from
        /// the other.
        /// </summary>
        public string TransportVehicleEncumbranceLoanTypeColor { get; set; } = String.Empty;
        [DisplayName("Основная парковка")]
        public String VehicleCompanyOfficeName { get; set; } = String.Empty;
        public String VehicleCompanyOfficeEntityLink { get; set; } = String.Empty;
        [DisplayName("Тариф Яндекса")]
        public String VehicleYandexTariffs { get; set; } = String.Empty;
        [DisplayName("Арендодатель")]
        public String VehicleRenterNameWithOrgType { get; set; } = String.Empty;
        [DisplayName("Арендодатель")]
        public String VehicleRenterEntityLink { get; set; } = String.Empty;
        /// <summary>
        /// Kept as text rather than bool, unlike yes-or-no fields such as VehicleReportDeviation.
        /// </summary>
        [DisplayName("Показывать в калькуляторе fleet-rental.example")]
        public String VehicleVisibleInCalculator { get; set; } = String.Empty;
        [DisplayName("Сегмент ТС")]
        public String VehicleSegmentName { get; set; } = String.Empty;
        public String VehicleSegmentColorColorValue { get; set; } = String.Empty;
        [DisplayName("Запись в реестре ФГИС Такси")]
        public String VehicleTaxiLicenseLink { get; set; } = String.Empty;
        [DisplayName("Тип КАСКО")]
        public String VehicleTypeCascoName { get; set; } = String.Empty;
        public String VehicleTypeCascoColorColorValue { get; set; } = String.Empty;
        [DisplayName("Тип ОСАГО")]
        public String VehicleTypeOsagoName { get; set; } = String.Empty;
        public String VehicleTypeOsagoColorColorValue { get; set; } = String.Empty;
        [DisplayName("Тип ОСГОП")]
        public String VehicleTypeOsgopName { get; set; } = String.Empty;
        public String VehicleTypeOsgopColorColorValue { get; set; } = String.Empty;
        [DisplayName("Как платим КАСКО")]
        public String VehicleHowPayCascoName { get; set; } = String.Empty;
        public String VehicleHowPayCascoColorColorValue { get; set; } = String.Empty;
        [DisplayName("Что происходит при неоплате полиса КАСКО")]
        public String VehicleConsequencesNonPaymentCasco { get; set; } = String.Empty;
        [DisplayName("Задачи по страховкам")]
        public String VehicleInsuranceTicket { get; set; } = String.Empty;
        [DisplayName("ПТС")]
        public String VehicleVehiclePassport { get; set; } = String.Empty;
        /// <summary>
        /// This name and the INN below are plain strings, set apart from the owner fields
        /// VehicleOwnerEntityLink and VehicleOwnerINN.
        /// </summary>
        [DisplayName("Собственник для страховой")]
        public string OwnerForInsurance { get; set; } = String.Empty;
        [DisplayName("Собственник для страховой. ИНН")]
        public string OwnerForInsuranceInn { get; set; } = String.Empty;
        [DisplayName("СК ОСАГО")]
        public string OsagoSourceLegalEntityLink { get; set; } = String.Empty;
        [DisplayName("СК КАСКО")]
        public string CascoSourceLegalEntityLink { get; set; } = String.Empty;
        [DisplayName("СК ОСГОП")]
        public string OsgopSourceLegalEntityLink { get; set; } = String.Empty;

        /// <summary>
        /// Контекст для сериализации/оптимизации выполняемого запроса Frontend|LC
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            // Static, so no DTO instance is needed. It returns the Default member of
            // PossibleVehicleClientContext typed as the base JsonSerializerContext.
            return PossibleVehicleClientContext.Default;
        }
    }
}
