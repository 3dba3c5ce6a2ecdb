using CALVIREL.Common.Extensions;
using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// The work reports' filters: the repair area and the period (from the start of last month to
/// today), grouped by work day or by activity.
/// </summary>
public partial class ReportForWorkFilters : BaseFilterViewModel
{
    [ObservableProperty] private RepairAreaShortDto? _repairArea;
    [ObservableProperty] private DateTime? _dateFrom = DateTime.Today.StartOfMonth().AddMonths(-1);
    [ObservableProperty] private DateTime? _dateTo = DateTime.Today;

    public ReportForWorkFilters()
    {
        SelectionGroupType = "DateDate";
        SelectionOrderType = "Descending";
    }

    public override string DisplayFormat => SelectionGroupType == "DateDate" ? "dd.MM.yyyy" : "0";

    public override ReportForWorkFilters Clone() => new()
    {
        SelectionGroupType = SelectionGroupType,
        SelectionOrderType = SelectionOrderType,
        RepairArea = RepairArea,
        DateFrom = DateFrom,
        DateTo = DateTo,
    };
}
