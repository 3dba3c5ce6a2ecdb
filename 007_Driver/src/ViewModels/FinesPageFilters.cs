using CALVIREL.Common.Extensions;
using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// The fines' filters: status, vehicle and the period of the violation (from the start of the
/// month two months back to today), grouped by month, vehicle or status.
/// </summary>
public partial class FinesPageFilters : BaseFilterViewModel
{
    [ObservableProperty] private SimpleDto? _status;
    [ObservableProperty] private SimpleDto? _transport;
    [ObservableProperty] private DateTime? _dateFrom = DateTime.Today.StartOfMonth().AddMonths(-2);
    [ObservableProperty] private DateTime? _dateTo = DateTime.Today;

    public FinesPageFilters()
    {
        SelectionGroupType = "DateCommon";
        SelectionOrderType = "Descending";
    }

    public override string DisplayFormat => SelectionGroupType == "DateCommon" ? "MMMM yyyy" : "0";

    public override FinesPageFilters Clone() => new()
    {
        SelectionGroupType = SelectionGroupType,
        SelectionOrderType = SelectionOrderType,
        Status = Status,
        Transport = Transport,
        DateFrom = DateFrom,
        DateTo = DateTo,
    };
}
