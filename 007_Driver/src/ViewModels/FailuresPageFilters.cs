using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// Filters of the failure list: category then its type, status, actual, vehicle, priority, part
/// status, the passenger-car scope and three date ranges.
/// </summary>
public partial class FailuresPageFilters : BaseFilterViewModel
{
    [ObservableProperty] string? searchText;
    [ObservableProperty] SimpleDto? category;
    [ObservableProperty] SimpleDto? type;
    [ObservableProperty] SimpleDto? pipelineStatus;
    [ObservableProperty] SimpleDto? isActual;
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasVehicleSelected))]
    SimpleDto? vehicle;
    [ObservableProperty] SimpleDto? repairPriority;
    [ObservableProperty] SimpleDto? partStatus;
    [ObservableProperty] SimpleDto? showCars;
    [ObservableProperty] DateTime? createdOnFrom;
    [ObservableProperty] DateTime? createdOnTo;
    [ObservableProperty] DateTime? fixedOnFrom;
    [ObservableProperty] DateTime? fixedOnTo;
    [ObservableProperty] DateTime? plannedFixFrom;
    [ObservableProperty] DateTime? plannedFixTo;

    public FailuresPageFilters()
    {
        SearchText = string.Empty;
        ShowCars = new SimpleDto { Id = (int)CarFilterTypeOption.Mine };
        SelectionGroupType = "CreatedOnDate";
        SelectionOrderType = "Descending";
    }

    /// <summary>
    /// The list offers adding a failure to the chosen vehicle.
    /// </summary>
    public bool HasVehicleSelected => Vehicle is not null;

    /// <summary>
    /// Date groupings show the day; the others show the value as it is.
    /// </summary>
    public override string DisplayFormat => SelectionGroupType.EndsWith("Date") ? "dd.MM.yyyy" : "0";

    public override FailuresPageFilters Clone() =>
        new()
        {
            SelectionGroupType = SelectionGroupType,
            SelectionOrderType = SelectionOrderType,
            SearchText = SearchText,
            Category = Category,
            Type = Type,
            PipelineStatus = PipelineStatus,
            IsActual = IsActual,
            Vehicle = Vehicle,
            RepairPriority = RepairPriority,
            PartStatus = PartStatus,
            ShowCars = ShowCars,
            CreatedOnFrom = CreatedOnFrom,
            CreatedOnTo = CreatedOnTo,
            FixedOnFrom = FixedOnFrom,
            FixedOnTo = FixedOnTo,
            PlannedFixFrom = PlannedFixFrom,
            PlannedFixTo = PlannedFixTo,
        };
}
