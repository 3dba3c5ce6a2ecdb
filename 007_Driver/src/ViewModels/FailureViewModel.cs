/*
 * Holds one transport failure in flat, display-ready form, filled from a TransportFailureDto or
 * left mostly empty for a new failure.
 */
using Common.DTO;

namespace Driver.ViewModels;

/// <summary>
/// A vehicle failure as the failure list and the failure form show it. A push or a new failure
/// brings only some of it (the id, or the vehicle); the form loads the rest.
/// </summary>
public class FailureViewModel
{
    /// <summary>
    /// Leaves every id null or 0 and every text empty; a new failure starts from it, at times with
    /// only the vehicle set.
    /// </summary>
    public FailureViewModel() { }

    public FailureViewModel(TransportFailureDto dto)
    {
        Id = dto.Id;
        // Ids stay null when the nested object is absent.
        CategoryId = dto.FaultCategory?.Id;
        TypeId = dto.FaultType?.Id;
        // Each name prefers the DTO's flat field, then the nested object's Name, then an empty
        // string, so text properties are never null; e.g. a null FaultCategoryName with
        // FaultCategory { Name = "Engine" } gives "Engine".
        FaultCategoryName = dto.FaultCategoryName ?? dto.FaultCategory?.Name ?? string.Empty;
        FaultTypeName = dto.FaultTypeName ?? dto.FaultType?.Name ?? string.Empty;
        Description = dto.Description ?? string.Empty;
        VehicleId = dto.TransportVehicleId;
        VehicleName = dto.TransportVehicleName ?? string.Empty;
        VehicleFullNumber = dto.TransportVehicleFullNumber ?? string.Empty;
        PipelineStatusName = dto.PipelineStatusName ?? dto.PipelineStatus?.Name ?? string.Empty;
        PipelineStatusColor = dto.PipelineStatusColorHex ?? string.Empty;
        CreatedOn = dto.CreatedOn;
        // A person is shown by initials when present, else by name.
        CreatedBy = dto.CreatedBy?.Initials ?? dto.CreatedBy?.Name ?? string.Empty;
        FixedOn = dto.FixedProblemOn;
        FixedBy = dto.FixedProblemBy?.Initials ?? dto.FixedProblemBy?.Name ?? string.Empty;
        RepairPriorityId = dto.RepairPriority?.Id;
        Priority = dto.RepairPriorityName ?? dto.RepairPriority?.Name ?? string.Empty;
        PriorityColor = dto.RepairPriorityColorColorValue ?? string.Empty;
        PartStatus = dto.PartStatusName ?? dto.PartStatus?.Name ?? string.Empty;
        PlanningFixDate = dto.PlannedFixedProblemOn;
    }

    public int Id { get; set; }
    public int? CategoryId { get; set; }
    public int? TypeId { get; set; }
    public string FaultCategoryName { get; set; } = string.Empty;
    public string FaultTypeName { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public int? VehicleId { get; set; }
    public string VehicleName { get; set; } = string.Empty;
    public string VehicleFullNumber { get; set; } = string.Empty;
    public string PipelineStatusName { get; set; } = string.Empty;
    public string PipelineStatusColor { get; set; } = string.Empty;
    public DateTime CreatedOn { get; set; }
    /// <summary>
    /// The *Date members drop the time, so failures of one day share a key; FailuresPageFilters
    /// groups by CreatedOnDate by default.
    /// </summary>
    public DateTime CreatedOnDate => CreatedOn.Date;
    /// <summary>
    /// Day.month.year with 24-hour time.
    /// </summary>
    public string CreatedOnString => $"{CreatedOn:dd.MM.yyyy HH:mm}";
    public string CreatedBy { get; set; } = string.Empty;
    public DateTime? FixedOn { get; set; }
    public DateTime? FixedOnDate => FixedOn?.Date;
    public string FixedBy { get; set; } = string.Empty;
    public int? RepairPriorityId { get; set; }
    public string Priority { get; set; } = string.Empty;
    public string PriorityColor { get; set; } = string.Empty;
    public string PartStatus { get; set; } = string.Empty;
    public DateTime? PlanningFixDate { get; set; }
    public DateTime? PlanningFixDateDate => PlanningFixDate?.Date;
}
