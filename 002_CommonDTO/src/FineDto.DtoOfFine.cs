/*
 * Carries a traffic fine as a flat set of properties: beside SimpleDto references to the driver,
 * vehicle, road accident, fine type and person responsible, it holds ready-made strings such as
 * names, initials, entity links and the pay status text. FineDto extends PipelineEntityDto and
 * declares itself the DTO of Fine through IDtoOf. A source-generated JSON context is also
 * declared, for FineTransportDto rather than FineDto, and it omits properties holding their
 * default value when writing.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Common.Categories;
using Common.Enums;
using Common.Extensions;
using CALVIREL.Common.Models;

namespace Common.DTO;

/// <summary>  Штраф УАТИ для транспорта  </summary>
public class FineDto : PipelineEntityDto, IDtoOf<Fine, FineDto>
{
    public string CreatedByCardUrlLink { get; set; }

    public DateTime CreatedOn { get; set; }

    public SimpleDto? Driver { get; set; }

    public string DriverCardUrlLink { get; set; }

    public string DriverInitials { get; set; }

    public string RideDriverEntityLink { get; set; }

    public string RideDriverName { get; set; }

    /// <summary>
    /// Nullable, unlike DriverId, so a fine can have no ride driver, while DriverId still reads 0
    /// when unset.
    /// </summary>
    public int? RideDriverId { get; set; }

    public SimpleDto? RoadAccident { get; set; }

    public SimpleDto? TypeFine { get; set; }

    public SimpleDto? Vehicle { get; set; }

    public string VehicleVin { get; set; }

    public string VehicleTransportModelTransportTypeName { get; set; }

    public string VehicleTransportModelClusterTransportTransportCategoryName { get; set; }

    public string VehicleTransportModelName { get; set; }

    public string VehicleTransportModelTransportManufacturerName { get; set; }

    public string VehicleLocationCityName { get; set; }

    public decimal? Sum { get; set; }

    /// <summary>
    /// Kept beside FinePayStatus as a separate property, and nothing here keeps the two in
    /// agreement.
    /// </summary>
    public string FinePayStatusToString { get; set; }

    public FinePayStatusEnum FinePayStatus { get; set; }

    public DateTime? Date { get; set; }

    public DateTime? DecisionDate { get; set; }

    public DateTime? DecisionDateDeadline { get; }

    public string? UinFromYgibdd { get; set; }

    public int DriverId { get; set; }

    public string TypeFineName { get; set; }

    public string VehicleEntityLinkWithFullName { get; set; }

    public string VehicleFullName { get; set; }

    public string VehicleModelName { get; set; }

    public string VehicleGovNumber { get; set; }

    /// <summary>
    /// Non-nullable, so a fine whose Vehicle is null still shows 0 here.
    /// </summary>
    public int VehicleId { get; set; }

    public string RoadAccidentEntityLink { get; set; }

    public int? Number { get; set; }

    public string? Comment { get; set; } // Примечание

    public string? FineFor { get; set; } // Штраф за

    public string? Code { get; } // Код штрафа

    public DateTime? DiscountDate { get; set; } // Дата скидки

    public string? OrdinanceLink { get; set; }

    public string? PhotoViolationLink { get; set; }

    public string? PayOrderLink { get; set; } // Платежное поручение

    /// <summary>
    /// Kept apart from Sum; both are nullable, so null means no amount rather than zero.
    /// </summary>
    public decimal? CurrentSumWithDiscount { get; set; }

    public DateTime? LastUpdateFineInfo { get; set; }

    public int? PaymentOrderId { get; set; }

    public string? PaymentOrderEntityUrl { get; set; }

    public string? ResponsibleForFineCardUrlLink { get; set; }

    public string? ResponsibleForFineInitials { get; set; }

    public SimpleDto? ResponsibleForFine { get; set; }

    public bool Repeated { get; }

    public string RepeatedToString { get; }

    public string TypeOfFineString { get; }

    /// <summary> КПИ </summary>
    public string KPI { get; }

    public EmployeeShortDto? CreatedBy { get; set; }

    public int? RideId { get; set; }

    /// <summary>
    /// Nullable bool, so null stays distinct from false.
    /// </summary>
    public bool? HasAttempToCreatInvoice { get; set; }

    public int? RecipientLegalEntityId { get; set; }

    public bool? LegalEntityRequisitesFilled { get; set; }

    public int? InvoiceId { get; set; }

    public string? Kbk { get; set; }

    /// <summary>
    /// Virtual, as are OffenseLocation and GisPodrazdelenie below, so a derived DTO can override
    /// these three.
    /// </summary>
    public virtual string? Sts { get; set; }

    /// <summary> Где нарушил (пересечение местной и шоссейной дороги) </summary>
    public virtual string? OffenseLocation { get; set; }

    /// <summary> ГИС.Подразделение из протокола </summary>
    public virtual string? GisPodrazdelenie { get; set; }
}

[JsonSerializable(typeof(FineTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class FineTransportContext : JsonSerializerContext;
