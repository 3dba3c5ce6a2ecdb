/*
 * Carries the criteria for filtering transport failures, on top of what BaseFilterDto holds. Every
 * property is nullable, so null means the criterion is not set. When serialized through
 * TransportFailureFilterContext, which ignores defaults on write, unset properties are left out of
 * the JSON.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.DTO;

using Code;

public class TransportFailureFilterDto : BaseFilterDto
{
    /// <summary>
    /// Single ids use int?, so an explicit 0 is still written while null is omitted.
    /// </summary>
    public int? VehicleId { get; set; }
    public int? WorkOrderId { get; set; }
    public int? ThisWorkOrderId { get; set; }

    public int? ClientId { get; set; }
    /// <summary>
    /// Lists carry several ids for one criterion; a null list is omitted, but an empty list is not
    /// null and is written.
    /// </summary>
    public List<int>? CategoryId { get; set; }
    
    public List<int>? TypeId { get; set; }
    
    public List<int>? PipelineStatusIds { get; set; }

    public List<int>? FixedBy { get; set; }
    public int? CreatedById { get; set; }

    public DateTime? DateFrom { get; set; }
    
    public DateTime? DateTo { get; set; }

    public string? Description { get; set; }
    
    //Фильтры перенесённых отказов
    public List<int>? StarredFieldsReady { get; set; } // Фильтр по звездочкам

    #region Фильтры заявки (WorkOrder)
    public List<int>? TransportCategory { get; set; }
    public List<int>? TransportCity { get; set; }
    public List<int>? TransportType { get; set; }
    public List<int>? Manufacturer { get; set; }
    public List<int>? ManufacturerCountry { get; set; }
    /// <summary>
    /// For a nullable enum the default is null, so any set value, including the enum's zero member,
    /// is serialized.
    /// </summary>
    public Common.Enums.TransportFailureDateType? TransportFailureDateType { get; set; }
    public List<int>? RepairPriority { get; set; }
    public List<int>? RepairComplexity { get; set; }
    public List<int>? PlannedFixedProblemBy { get; set; }
    public string? Vin { get; set; }
    public List<int>? TransportVehicles { get; set; }
    public List<int>? PartStatus { get; set; }
    /// <summary>
    /// Three-state flags: null leaves the criterion out, while false is written because only null
    /// counts as default.
    /// </summary>
    public bool? IsPlanningCompleted { get; set; } // В Отказе
    public bool? IsPlanningProducerCompleted { get; set; } // В Отказе
    public List<int>? MainPartsSupplier { get; set; }
    public List<int>? WhereRepair { get; set; }
    public bool? HasMainPartsSupplier { get; set; }
    public bool? HasWhereRepair { get; set; }
    public bool? HasPlannedFixedProblemOn { get; set; }
    public bool? AllPlanningCompleted { get; set; }
    public bool? HasPartsAndMaterials { get; set; }
    public int? DriverId { get; set; }
    /// <summary>
    /// Each bound of these ranges is a separate nullable value, so either can be set alone.
    /// </summary>
    public int? DaysFrom { get; set; }
    public int? DaysTo { get; set; }
    public bool? HideEndPipelineStatus { get; set; }
    public bool? HasComplexityValue { get; set; }
    public int? ComplexityValueFrom { get; set; }
    public int? ComplexityValueTo { get; set; }
    public bool? HasEstimatedPartsCost { get; set; }
    #endregion // Фильтры заявки (WorkOrder)

    /// <summary>
    /// These trailing criteria follow the same nullable convention.
    /// </summary>
    public bool? IsActual { get; set; }
    public bool? ShowCars { get; set; }
    public List<int>? Sources { get; set; }
    public bool? AttachedToWorkOrder { get; set; }
    public List<int>? Responsibles { get; set; } // Фильтр по Инициатору
}
