/*
 * Wraps a Ride as an observable view model that passes its fields through read-only and adds a
 * countdown text to the start time.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

public partial class RideViewModel(Ride ride) : ObservableObject
{
    public string Id => ride.Id;
    public bool IsConst => ride.IsConst;
    public string RideType => ride.RideType;
    public DateTime DtStart => ride.DtStart;
    
    public string? Time
    {
        get
        {
            var tsDt = ride.DtStart - DateTime.Now;
            // Recomputed on each read against the clock; a start 2h30m ahead gives "через 02:30",
            // while one a day or more ahead gives null.
            return tsDt.TotalDays >= 1 ? null : $"через {tsDt.Hours:D2}:{tsDt.Minutes:D2}";
        }
    }

    public DateTime DtEnd => ride.DtEnd;
    public bool IsRepair => ride.IsRepair;
    public RepairAreaType? RepairAreaType => ride.RepairAreaType;
    /// <summary>
    /// Null when the ride has no repair area type.
    /// </summary>
    public int? RepairAreaTypeRepairAreaId => ride.RepairAreaType?.RepairAreaId;
    public string AddressStart => ride.AddressStart;
    public string AddressEnd => ride.AddressEnd;
}
