using CommunityToolkit.Mvvm.ComponentModel;
using Common.DTO;
using DevExpress.Maui.Core;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// The notifications' search text, type and creation dates; the list groups by day, newest first.
/// </summary>
public partial class NotificationsPageFilters : BaseFilterViewModel
{
    [ObservableProperty]
    private string _searchText = string.Empty;

    /// <summary>
    /// One of the page's Types; null shows every type.
    /// </summary>
    [ObservableProperty]
    private SimpleDto? _type;

    [ObservableProperty]
    private DateTime? _createdOnFrom;

    [ObservableProperty]
    private DateTime? _createdOnTo;

    public NotificationsPageFilters()
    {
        SelectionGroupType = nameof(NotificationViewModel.Date);
        SelectionOrderType = nameof(DataSortOrder.Descending);
    }

    public override string DisplayFormat => SelectionGroupType == nameof(NotificationViewModel.Date) ? "{0:d MMMM, dddd}" : "0";

    public override NotificationsPageFilters Clone() => new()
    {
        SelectionGroupType = SelectionGroupType,
        SelectionOrderType = SelectionOrderType,
        SearchText = SearchText,
        Type = Type,
        CreatedOnFrom = CreatedOnFrom,
        CreatedOnTo = CreatedOnTo,
    };
}
