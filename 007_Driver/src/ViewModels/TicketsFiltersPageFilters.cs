using Common.DTO;
using CommunityToolkit.Mvvm.ComponentModel;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// Filters of the task lists, turned into the back office's filter by TicketHelper.SetFilters:
/// search text, status group, initiator, responsible, final tasks and the creation dates.
/// </summary>
public partial class TicketsFiltersPageFilters : BaseFilterViewModel
{
    [ObservableProperty] string? searchText;
    [ObservableProperty] SimpleDto? group;
    [ObservableProperty] SimpleDto? initiator;
    [ObservableProperty] SimpleDto? responsible;
    [ObservableProperty] SimpleDto? includeFinalTickets;
    [ObservableProperty] DateTime? dateFrom;
    [ObservableProperty] DateTime? dateTo;

    public TicketsFiltersPageFilters()
    {
        SearchText = string.Empty;
        SelectionGroupType = "CreatedOnDate";
        SelectionOrderType = "Descending";
    }

    /// <summary>
    /// Date groupings show the day; the others show the value as it is.
    /// </summary>
    public override string DisplayFormat => SelectionGroupType.EndsWith("Date") ? "dd.MM.yyyy" : "0";

    public override TicketsFiltersPageFilters Clone() =>
        new()
        {
            SelectionGroupType = SelectionGroupType,
            SelectionOrderType = SelectionOrderType,
            SearchText = SearchText,
            Group = Group,
            Initiator = Initiator,
            Responsible = Responsible,
            IncludeFinalTickets = IncludeFinalTickets,
            DateFrom = DateFrom,
            DateTo = DateTo,
        };
}
