/*
 * Carries one vehicle ride between layers: its planned start, release state, timing, speed and
 * distance figures, free-text car-wash, repair and comment fields, and keys to the vehicle, driver
 * and branch, each with an optional nested copy of that record.
 */
using CALVIREL.Common.DTO.Production.Production.Branch;
using CALVIREL.Common.DTO.Production.Production.Driver;
using CALVIREL.Common.DTO.Production.Production.Vehicle;

namespace CALVIREL.Common.DTO.Production.Production.Ride;

public class ProductionVehicleRideDto : BaseDto
{
    public DateTimeOffset Start { get; set; }
    public DateTimeOffset? RideReleaseDateTime { get; set; }
    public bool RideReleased { get; set; }

    public DateTimeOffset? ApplyTime { get; set; }

    public TimeSpan? Duration { get; set; }
    public TimeSpan? ResultDuration { get; set; }
    public DateTimeOffset? CarWashTime { get; set; }
    public double? Distance { get; set; }

    /// <summary>
    /// The null! initializer only silences nullable warnings, so a new instance still holds null
    /// here until a value is assigned.
    /// </summary>
    public string CarWash { get; set; } = null!;

    public string PlannedRepair { get; set; } = null!;

    public double Speed { get; set; }
    public double SpeedResult { get; set; }
    public string Comment { get; set; } = null!;

    #region ForeignKey

    /// <summary>
    /// Each key is a plain int that stays filled even when the matching nested object is left null.
    /// </summary>
    public int VehicleId { get; set; }
    public ProductionVehicleDto? Vehicle { get; set; }

    public int DriverId { get; set; }
    public ProductionDriverDto? Driver { get; set; }

    public int BranchId { get; set; }
    public ProductionBranchDto? Branch { get; set; }

    public int CarWashId { get; set; }

    #endregion
}
