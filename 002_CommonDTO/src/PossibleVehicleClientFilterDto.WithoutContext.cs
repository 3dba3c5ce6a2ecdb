/*
 * Holds a set of filter criteria as one mutable object: mostly nullable lists of integer ids,
 * paired From/To bounds, feature flags, and sorting options at the end. When it is serialized
 * through PossibleVehicleClientFilterContext, any property left null is omitted from the JSON, so
 * an unset criterion does not appear at all. The FiltersRequest and Sort types come from Code, and
 * the enums come from Common.Enums.
 */
using Common.Enums;

namespace Common.DTO;

public class PossibleVehicleClientFilterDto
{
    public List<PropertyType>? PropertyType {get; set;}
    public List<int>? TransportVehicles {get; set;}
    public List<int>? TransportType {get; set;}
    public List<int>? WarehouseResponsibles {get; set;}
    public List<int>? TransportCategories {get; set;}
    public List<int>? Manufacturer {get; set;}
    public List<int>? Segments {get; set;}
    public List<int>? TransportModels {get; set;}
    /// <summary>
    /// DateFrom and DateTo, like the other From/To pairs below, are independent nullable bounds, so
    /// either one may be set without the other.
    /// </summary>
    public DateTime? DateFrom {get; set;}
    public DateTime? DateTo {get; set;}
    
    public List<int>? Driver {get; set;}
    public List<int>? EmployeeStatus {get; set;}
    public List<int>? Post {get; set;}
    public List<int>? Department {get; set;}
    
    public List<int>? Boards {get; set;}
    
    public List<int>? VehicleLocationCity {get; set;}
    public List<int>? VehicleOwner {get; set;}
    public List<int>? VehicleFirstOwner {get; set;}
    public int? YearFrom {get; set;}
    public int? YearTo {get; set;}
    
    public int? NumPlacesFrom {get; set;}
    public int? NumPlacesTo {get; set;}
    public DateTime? DatePurchaseFrom {get; set;}
    public DateTime? DatePurchaseTo {get; set;}
    public string? TransportReg {get; set;}
    /// <summary>
    /// DateType is a non-nullable enum, so it is always written and holds the enum's zero value
    /// when not set.
    /// </summary>
    public VehiclesAndDriversDateType DateType {get; set;}
    public List<int>? InventoryNumbers {get; set;}
    public List<int>? VehicleWorkMode {get; set;}
    
    public decimal? ResourcePercentFrom {get; set;}
    public decimal? ResourcePercentTo {get; set;}
    
    public decimal? PackAmountFrom {get; set;}
    public decimal? PackAmountTo {get; set;}
    
    public decimal? RepairPercentFrom {get; set;}
    public decimal? RepairPercentTo {get; set;}
    
    
    public decimal? ResourceUsePercentFrom {get; set;}
    public decimal? ResourceUsePercentTo {get; set;}
    
    public bool? OverhaulType {get; set;}
    /// <summary>
    /// Sort, like HaveInspection, InspectionPassed and InspectionFailed below, is a plain bool, so
    /// it is always serialized and defaults to false.
    /// </summary>
    public bool Sort {get; set;}
    public bool? Door {get; set;}
    public bool? CarEco {get; set;}
    public bool? Hydrolift {get; set;}
    public bool? Loader {get; set;}
    public List<int>? BalanceUnit {get; set;}
    public List<int>? AutoArticle {get; set;}
    /// <summary>
    /// This list and the two after it start as empty lists rather than null, so the null-skipping
    /// context still writes them as empty arrays unless a caller assigns null.
    /// </summary>
    public List<int>? PossibleRegNumRus {get; set;} = new();

    public bool? PossibleRegNumRusTypeUsed { get; set; } // признок "в использовании"
    public List<int>? TransportGroup {get; set;} =  new();
    public List<int>? Составной_рег_номер {get; set;}=new();

    public string? EmployeeLastNameFirstName {get; set;}
    public bool? EmployeeLocationStatus {get; set;}
    public List<int>? EmployeeDateKind {get; set;}
    public List<int>? EmployeeDateAge {get; set;}

    public bool? MotorHoursNulled {get; set;}

    public bool HaveInspection { get; set; }
    public bool InspectionPassed { get; set; }
    public bool InspectionFailed { get; set; }


    /// <summary>
    /// FiltersRequest, Sortings and Sort_new are separate nullable inputs, independent of the Sort
    /// flag.
    /// </summary>
    public Code.FiltersRequest? FiltersRequest {get; set;}
    
    public string[]? Sortings {get; set;}
    public List<Code.Sort>? Sort_new {get; set;}

    /// <summary>
    /// VehicleStageStatus holds enum values, while the stage lists after it hold ints.
    /// </summary>
    public List<VehicleStatusEnum>? VehicleStageStatus { get; set; }
    public List<int>? VehicleStageTypeStatus { get; set; }
    public List<int>? VehicleStageExecPositions { get; set; }
    public List<int>? VehicleStageExecEmployees { get; set; }
    public DateTime? VehicleStageBeginPeriod { get; set; }
    public DateTime? VehicleStageEndPeriod { get; set; }

}
