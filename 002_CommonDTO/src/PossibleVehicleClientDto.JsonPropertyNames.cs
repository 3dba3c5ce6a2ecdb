using System;
using System.Text.Json.Serialization;
using CALVIREL.Common.DTO;

namespace Common.DTO;

[JsonSerializable(typeof(PossibleVehicleClientTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal sealed partial class PossibleVehicleClientTransportContext : JsonSerializerContext;

/// <summary>
/// DTO возможного ТС для заявок
/// </summary>
public class PossibleVehicleClientDto : BaseDto
{
    /// <summary>
    /// Every JSON name in this class is fixed by its JsonPropertyName attribute, so renaming a C#
    /// property leaves the wire name unchanged, while editing one of these strings changes the
    /// contract for every reader and writer of this DTO, spelling included.
    /// VehicleTaxiLicenseStatus and the two DaysBetween properties have private setters and no
    /// JsonInclude, so System.Text.Json writes them on serialization but skips them on
    /// deserialization; after a round trip they stay null unless code inside this class assigns
    /// them. FreeFromEncumbrances and VehicleAgreedRejectionExtendCasco are plain bool, so a
    /// payload that omits them yields false, which cannot be told apart from an explicit false; the
    /// other value fields are nullable, so an omitted field stays null.
    /// </summary>
    [JsonPropertyName("VehicleVehicleCertificate")]
    public string? VehicleVehicleCertificate { get; set; }

    /// <summary>
    /// Дата получения паспорта транспортного средства
    /// </summary>
    [JsonPropertyName("VehicleVehicleCertificateDate")]
    public DateTime? VehicleVehicleCertificateDate { get; set; }

    /// <summary>
    /// Ссылка на файлы СТС
    /// </summary>
    [JsonPropertyName("StsFileLink")]
    public string? StsFileLink { get; set; }

    /// <summary>
    /// Количество файлов в СТС
    /// </summary>
    [JsonPropertyName("StsFileCount")]
    public int? StsFileCount { get; set; }

    /// <summary>
    /// Ссылка на файлы ПТС
    /// </summary>
    [JsonPropertyName("PtsFileLink")]
    public string? PtsFileLink { get; set; }

    /// <summary>
    /// Количество файлов ПТС
    /// </summary>
    [JsonPropertyName("PtsFileCount")]
    public int? PtsFileCount { get; set; }

    /// <summary>
    /// Ссылка на файлы договора с таксопарком
    /// </summary>
    [JsonPropertyName("TtContractFileLink")]
    public string? TtContractFileLink { get; set; }

    /// <summary>
    /// Количество файлов договора с таксопарком
    /// </summary>
    [JsonPropertyName("TtContractFileCount")]
    public int? TtContractFileCount { get; set; }

    /// <summary>
    /// Не в залоге и не под арестом
    /// </summary>
    [JsonPropertyName("FreeFromEncumbrances")]
    public bool FreeFromEncumbrances { get; set; }

    /// <summary>
    /// Редактор залога
    /// </summary>
    [JsonPropertyName("TransportVehiclEncumbranceClientEntityLink")]
    public string? TransportVehiclEncumbranceClientEntityLink { get; set; }

    /// <summary>
    /// Редактор залога
    /// </summary>
    [JsonPropertyName("TransportVehiclEncumbranceLegalEntityEntityLink")]
    public string? TransportVehiclEncumbranceLegalEntityEntityLink { get; set; }

    /// <summary>
    /// Договор с таксопарком (редактор залога)
    /// </summary>
    [JsonPropertyName("TransportVehiclEncumbranceContractEntityLink")]
    public string? TransportVehiclEncumbranceContractEntityLink { get; set; }

    /// <summary>
    /// ИНН таксопарка (редактор залоге)
    /// </summary>
    [JsonPropertyName("TransportVehiclEncumbranceINN")]
    public string? TransportVehiclEncumbranceINN { get; set; }

    /// <summary>
    /// Тип займа (редактор залога)
    /// </summary>
    [JsonPropertyName("TransportVehiclEncumbranceLoanType")]
    public string? TransportVehiclEncumbranceLoanType { get; set; }

    /// <summary>
    /// Цвет типа займа (редактор залога)
    /// </summary>
    [JsonPropertyName("TransportVehicleEncumbranceLoanTypeColor")]
    public string? TransportVehicleEncumbranceLoanTypeColor { get; set; }

    /// <summary>
    /// Марка, модель и комплектация ТС
    /// </summary>
    [JsonPropertyName("VehicleProcurementVehicleEntityText")]
    public string? VehicleProcurementVehicleEntityText { get; set; }

    /// <summary>
    /// Текст категории ТС такси
    /// </summary>
    [JsonPropertyName("VehiclePurchaseTypeName")]
    public string? VehiclePurchaseTypeName { get; set; }

    /// <summary>
    /// Название офиса компании
    /// </summary>
    [JsonPropertyName("VehicleCompanyOfficeName")]
    public string? VehicleCompanyOfficeName { get; set; }

    /// <summary>
    /// Локация (офис) компании
    /// </summary>
    [JsonPropertyName("VehicleCompanyOfficeEntityLink")]
    public string? VehicleCompanyOfficeEntityLink { get; set; }

    /// <summary>
    /// Последний пробег
    /// </summary>
    [JsonPropertyName("VehicleLastMileage")]
    public int? VehicleLastMileage { get; set; }

    /// <summary>
    /// Дата последнего пробега по данным ежемесячного мюонитринга
    /// </summary>
    [JsonPropertyName("VehicleLastOperationalIndicatorsOperationDate")]
    public DateTime? VehicleLastOperationalIndicatorsOperationDate { get; set; }

    /// <summary>
    /// Тарифы Яндекса
    /// </summary>
    [JsonPropertyName("VehicleYandexTariffs")]
    public string? VehicleYandexTariffs { get; set; }

    /// <summary>
    /// Перевозчик
    /// </summary>
    [JsonPropertyName("VehicleRenterNameWithOrgType")]
    public string? VehicleRenterNameWithOrgType { get; set; }

    /// <summary>
    /// Ссылка на сущность перевозчика
    /// </summary>
    [JsonPropertyName("VehicleRenterEntityLink")]
    public string? VehicleRenterEntityLink { get; set; }

    /// <summary>
    /// Видимость в калькуляторе
    /// </summary>
    [JsonPropertyName("VehicleVisibleInCalculator")]
    public string? VehicleVisibleInCalculator { get; set; }

    /// <summary>
    /// Обивка салона ТС таксопарка
    /// </summary>
    [JsonPropertyName("CarUpholstery")]
    public SimpleDto? CarUpholstery { get; set; }

    /// <summary>
    /// TypeOfFuelRaw
    /// </summary>
    [JsonPropertyName("TypeOfFuelRaw")]
    public string? TypeOfFuelRaw { get; set; }

    /// <summary>
    /// Мощность двигателя
    /// </summary>
    [JsonPropertyName("EnginePower")]
    public int? EnginePower { get; set; }

    /// <summary>
    /// Объем двигателя
    /// </summary>
    [JsonPropertyName("EngineVolume")]
    public int? EngineVolume { get; set; }

    /// <summary>
    /// Обозначение сегмента ТС
    /// </summary>
    [JsonPropertyName("VehicleSegmentName")]
    public string? VehicleSegmentName { get; set; }

    /// <summary>
    /// Обозначение сегмента ТС (это не WPF цвет а CSS код, использовать не рекомендуется для UI, только вывод в интерфейс через CSS)
    /// </summary>
    [JsonPropertyName("VehicleSegmentColorColorValue")]
    public string? VehicleSegmentColorColorValue { get; set; }

    /// <summary>
    /// Фотография действующей лицензии на такси
    /// </summary>
    [JsonPropertyName("VehicleTaxiLicenseLink")]
    public string? VehicleTaxiLicenseLink { get; set; }

    /// <summary>
    /// Дата лицензии для таксопарка
    /// </summary>
    [JsonPropertyName("VehicleTaxiLicenseDate")]
    public DateTime? VehicleTaxiLicenseDate { get; set; }

    /// <summary>
    /// Дата подачи лицензии для таксопарка
    /// </summary>
    [JsonPropertyName("VehicleTaxiLicenseFilingDate")]
    public DateTime? VehicleTaxiLicenseFilingDate { get; set; }

    /// <summary>
    /// Статус лицензии
    /// </summary>
    [JsonPropertyName("VehicleTaxiLicenseStatus")]
    public string? VehicleTaxiLicenseStatus { get; private set; }

    /// <summary>
    /// DaysBetweenTaxiLicenseFilingDateAndCertificateDate
    /// </summary>
    [JsonPropertyName("DaysBetweenTaxiLicenseFilingDateAndCertificateDate")]
    public int? DaysBetweenTaxiLicenseFilingDateAndCertificateDate { get; private set; }

    /// <summary>
    /// DaysBetweenTaxiLicenseDateAndFilingDate
    /// </summary>
    [JsonPropertyName("DaysBetweenTaxiLicenseDateAndFilingDate")]
    public int? DaysBetweenTaxiLicenseDateAndFilingDate { get; private set; }

    /// <summary>
    /// VehicleReducedCarPriority
    /// </summary>
    [JsonPropertyName("VehicleReducedCarPriority")]
    public string? VehicleReducedCarPriority { get; set; }

    /// <summary>
    /// VehicleTypeCascoName
    /// </summary>
    [JsonPropertyName("VehicleTypeCascoName")]
    public string? VehicleTypeCascoName { get; set; }

    /// <summary>
    /// VehicleTypeCascoColorColorValue
    /// </summary>
    [JsonPropertyName("VehicleTypeCascoColorColorValue")]
    public string? VehicleTypeCascoColorColorValue { get; set; }

    /// <summary>
    /// VehicleTypeOsagoName
    /// </summary>
    [JsonPropertyName("VehicleTypeOsagoName")]
    public string? VehicleTypeOsagoName { get; set; }

    /// <summary>
    /// VehicleTypeOsagoColorColorValue
    /// </summary>
    [JsonPropertyName("VehicleTypeOsagoColorColorValue")]
    public string? VehicleTypeOsagoColorColorValue { get; set; }

    /// <summary>
    /// VehicleTypeOsgopName
    /// </summary>
    [JsonPropertyName("VehicleTypeOsgopName")]
    public string? VehicleTypeOsgopName { get; set; }

    /// <summary>
    /// VehicleTypeOsgopColorColorValue
    /// </summary>
    [JsonPropertyName("VehicleTypeOsgopColorColorValue")]
    public string? VehicleTypeOsgopColorColorValue { get; set; }

    /// <summary>
    /// VehicleHowPayCascoName
    /// </summary>
    [JsonPropertyName("VehicleHowPayCascoName")]
    public string? VehicleHowPayCascoName { get; set; }

    /// <summary>
    /// VehicleHowPayCascoColorColorValue
    /// </summary>
    [JsonPropertyName("VehicleHowPayCascoColorColorValue")]
    public string? VehicleHowPayCascoColorColorValue { get; set; }

    /// <summary>
    /// Последствия неуплаты каско
    /// </summary>
    [JsonPropertyName("VehicleConsequencesNonPaymentCasco")]
    public string? VehicleConsequencesNonPaymentCasco { get; set; }

    /// <summary>
    /// Договорились ли отменить расширения каско
    /// </summary>
    [JsonPropertyName("VehicleAgreedRejectionExtendCasco")]
    public bool VehicleAgreedRejectionExtendCasco { get; set; }

    /// <summary>
    /// Дополнительное соглашение к страховому тикету
    /// </summary>
    [JsonPropertyName("VehicleInsuranceTicket")]
    public string? VehicleInsuranceTicket { get; set; }

    /// <summary>
    /// ОСГОП (за одного водителя, безлимит)
    /// </summary>
    [JsonPropertyName("VehicleOsgopPrice")]
    public int? VehicleOsgopPrice { get; set; }

    /// <summary>
    /// Через сколько км сервисное ТО
    /// </summary>
    [JsonPropertyName("VehicleServiceInterval")]
    public int? VehicleServiceInterval { get; set; }

    /// <summary>
    /// Стоимость прошлого ОСАГО
    /// </summary>
    [JsonPropertyName("VehicleCostLastOsago")]
    public decimal? VehicleCostLastOsago { get; set; }
}
