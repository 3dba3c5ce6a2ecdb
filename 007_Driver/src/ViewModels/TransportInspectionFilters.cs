/*
 * Holds the inspection list's filter values; a State or TransportVehicle id of -1 lets every state
 * or vehicle through. Clone copies every value, grouping and ordering included, into a new
 * instance.
 */
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// The inspections list's filters: dates, search, state and vehicle (Id -1: any), and the timing a
/// schedule reminder opens the list with.
/// </summary>
public partial class TransportInspectionFilters : BaseFilterViewModel
{
    [ObservableProperty]
    private string searchText;
    [ObservableProperty]
    private DateTime dateFrom;
    [ObservableProperty]
    private DateTime dateTo;
    [ObservableProperty]
    private SimpleDto state;
    [ObservableProperty]
    private SimpleDto transportVehicle;
    /// <summary>
    /// Null means no timing restriction.
    /// </summary>
    [ObservableProperty]
    private TransportInspectionTiming? inspectionTiming;

    public TransportInspectionFilters()
    {
        searchText = string.Empty;
        // Both ends start on today, so the list opens on the current day.
        dateFrom = DateTime.Today;
        dateTo = DateTime.Today;
        state = new SimpleDto { Id = -1 };
        transportVehicle = new SimpleDto { Id = -1 };
        // The list groups by the vehicle's model name.
        SelectionGroupType = nameof(TransportInspectionViewModel.VehicleModelName);
    }

    public override TransportInspectionFilters Clone() =>
        new()
        {
            SelectionGroupType = SelectionGroupType,
            SelectionOrderType = SelectionOrderType,
            SearchText = SearchText,
            DateFrom = DateFrom,
            DateTo = DateTo,
            State = State,
            TransportVehicle = TransportVehicle,
            InspectionTiming = InspectionTiming,
        };
}
