using CommunityToolkit.Mvvm.ComponentModel;
using DevExpress.Maui.Core;

namespace Shared.ViewModels.Base;

/// <summary>
/// Filters of a list page: the field the list groups by and the order of the groups. Pages
/// apply a copy (Clone) so that edits in the filter form reach the list only when applied.
/// </summary>
public partial class BaseFilterViewModel : ObservableObject
{
    /// <summary>
    /// The name of the field the list groups by.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayFormat))]
    private string _selectionGroupType = string.Empty;

    /// <summary>
    /// "Ascending" or "Descending".
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Order))]
    private string _selectionOrderType = nameof(DataSortOrder.Ascending);

    public DataSortOrder Order => SelectionOrderType == nameof(DataSortOrder.Descending)
        ? DataSortOrder.Descending
        : DataSortOrder.Ascending;

    /// <summary>
    /// The format of a group's header.
    /// </summary>
    public virtual string DisplayFormat => "0";

    public virtual BaseFilterViewModel Clone() => new()
    {
        SelectionGroupType = SelectionGroupType,
        SelectionOrderType = SelectionOrderType,
    };
}
