/*
 * Holds one fine record and a batch of fines with totals for passing across a JSON boundary.
 * FineDto flattens data about the driver, vehicle, ride, payment and pipeline status into plain
 * fields, next to nested SimpleDto references. FineTransportDto wraps a list of FineDto with
 * integer totals. FineTransportContext gives System.Text.Json source-generated metadata for that
 * wrapper, and FineDto is reached through Items.
 */
using System.Text.Json.Serialization;

using Common.Enums;

using CALVIREL.Common;

namespace Common.DTO;

/// <summary>
/// Every member marked required must be set in each object initializer, so code that builds a
/// FineDto without, for example, Code or KPI will not compile.
/// </summary>
public sealed class FineDto : EntityBaseFields,
    IHaveText,
    IHaveEntityType,
    IHaveEntityUrl,
    IHaveEntityLink
{
    public DateTime CreatedOn { get; set; }
    public required string CreatedByCardUrlLink { get; set; }
    public int DriverId { get; set; }
    public int? RideDriverId { get; set; }
    public required string DriverCardUrlLink { get; set; }
    public required string DriverInitials { get; set; }
    public int? Number { get; set; }
    public required string Comment { get; set; }
    public required string FineFor { get; set; }
    public decimal? Sum { get; set; }
    public required string Code { get; set; }
    public required string RideDriverEntityLink { get; set; }
    public required string RideDriverName { get; set; }
    public int VehicleId { get; set; }
    public required string VehicleEntityLinkWithFullName { get; set; }
    public required string VehicleFullName { get; set; }
    public required string VehicleGovNumber { get; set; }
    public required string VehicleModelName { get; set; }
    public DateTime? Date { get; set; }
    public DateTime? DecisionDate { get; set; }
    public DateTime? DecisionDateDeadline { get; set; }
    public string? UinFromYgibdd { get; set; }
    public DateTime? DiscountDate { get; set; }
    public required string OrdinanceLink { get; set; }
    public required string PhotoViolationLink { get; set; }
    public required string PayOrderLink { get; set; }
    public decimal? CurrentSumWithDiscount { get; set; }
    /// <summary>
    /// JsonIgnore leaves this id out of JSON in both directions, so in serialized form only
    /// RoadAccidentEntityLink and the RoadAccident reference carry the road accident.
    /// </summary>
    [JsonIgnore]
    public int RoadAccidentEntityId { get; set; }
    public string RoadAccidentEntityLink { get; set; } = null!;
    public DateTime? LastUpdateFineInfo { get; set; }
    public int? PaymentOrderId { get; set; }
    public required string PaymentOrderEntityUrl { get; set; }
    public required string ResponsibleForFineCardUrlLink { get; set; }
    public required string ResponsibleForFineInitials { get; set; }
    /// <summary>
    /// The text status and the FinePayStatus enum are separate settable properties, and nothing in
    /// this type keeps them in agreement.
    /// </summary>
    public string? FinePayStatusToString { get; set; }
    public FinePayStatusEnum FinePayStatus { get; set; }
    public bool Repeated { get; set; }
    public required string RepeatedToString { get; set; }
    public required string TypeOfFineString { get; set; }
    public required string KPI { get; set; }
    /// <summary>
    /// The null! initializers only silence nullable warnings: these references stay null until
    /// assigned, so a newly built instance can still expose null here.
    /// </summary>
    public EmployeeShortDto CreatedBy { get; set; } = null!;
    public SimpleDto ResponsibleForFine { get; set; } = null!;
    public SimpleDto Driver { get; set; } = null!;
    public SimpleDto Vehicle { get; set; } = null!;
    public SimpleDto RoadAccident { get; set; } = null!;
    public int? RideId { get; set; }
    public SimpleDto? TypeFine { get; set; }
    public string? TypeFineName { get; set; }
    /// <summary>
    /// TypeOfFine is also excluded from JSON. The serialized fields about the fine type are
    /// TypeOfFineString, TypeFine and TypeFineName.
    /// </summary>
    [JsonIgnore]
    public required int TypeOfFine { get; set; }
    public bool? HasAttempToCreatInvoice { get; set; }
    public int? RecipientLegalEntityId { get; set; }
    public bool? LegalEntityRequisitesFilled { get; set; }
    public int? InvoiceId { get; set; }
    public string? Kbk { get; set; }
    public string? Sts { get; set; }
    public string? VehicleTransportModelTransportTypeName { get; set; }
    public string? VehicleTransportModelClusterTransportTransportCategoryName { get; set; }
    public string? VehicleTransportModelName { get; set; }
    public string? VehicleTransportModelTransportManufacturerName { get; set; }
    public string? VehicleVin { get; set; }
    public string? VehicleLocationCityName { get; set; }
    public string? OffenseLocation { get; set; }
    public string? GisPodrazdelenie { get; set; }
    public SimpleDto? PipelineStatus { get; set; }
    public string? PipelineStatusName { get; set; }
    public string? PipelineStatusPipelineName { get; set; }
    public string? PipelineStatusColorHex { get; set; }
    public bool? PipelineStatusIsEnd { get; set; }
    public int? PipelineStatusId { get; set; }
    public int? PipelineId { get; set; }
    public string? PipelineStatusToDo { get; set; }
    public string? ShortCardView { get; set; }
    public EntityType EntityType { get; set; }
    public string? EntityTypeToString { get; set; }
    public string? EntityLink { get; set; }
    public DateTime? StatusChangedOn { get; set; }
    public string? StatusChangedBy { get; set; }
}

[JsonSerializable(typeof(FineTransportDto))]
[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
internal sealed partial class FineTransportContext : JsonSerializerContext { }

/// <summary>
/// When this object is written through FineTransportContext, any property equal to its default is
/// dropped. A Sum of 0, a nested fine whose Repeated is false or whose DriverId is 0, and a null
/// Items list all produce no key, so readers must treat a missing key as the default value.
/// </summary>
public sealed class FineTransportDto
{
    /// <summary>
    /// Items has no initializer, so it stays null unless a caller assigns a list.
    /// </summary>
    public List<FineDto> Items { get; set; }
    public int Sum { get; set; }
    public int SumWithDiscount { get; set; }
    public int DiscountDateCount { get; set; }
    public int TotalKPI { get; set; }
}
