/*
 * Holds the autopark page's filter and grouping state as observable properties. It starts from a
 * default purchase-date window, the "mine" vehicle option and grouping by category. DisplayFormat
 * switches between a date pattern and a whole-number pattern depending on the grouping key. Clone
 * builds a new instance that carries over the grouping and ordering selection and the filters
 * declared here.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Common.DTO;
using Driver.Templates;
using Shared.ViewModels.Base;

namespace Driver.ViewModels;

public partial class AutoparkPageFilters : BaseFilterViewModel
{
    [ObservableProperty] DateTime? datePurchaseFrom;
    [ObservableProperty] DateTime? datePurchaseTo;
    [ObservableProperty] string? searchText;
    [ObservableProperty] SimpleDto? showCars;

    [ObservableProperty] SimpleDto? transportType;
    [ObservableProperty] SimpleDto? manufacturer;
    /// <summary>
    /// The year and seat bounds are kept as plain strings, and nothing in this class parses them.
    /// </summary>
    [ObservableProperty] string? yearFrom;
    [ObservableProperty] string? yearTo;
    [ObservableProperty] string? numPlacesFrom;
    [ObservableProperty] string? numPlacesTo;

    public AutoparkPageFilters()
    {
        // The purchase window runs from a fixed start through today, and today is read only once,
        // at construction.
        DatePurchaseFrom = new DateTime(2023, 1, 1);
        DatePurchaseTo = DateTime.Today;
        SearchText = string.Empty;
        // Only the Id is set, so the other SimpleDto members keep their defaults.
        ShowCars = new SimpleDto() { Id = (int)CarFilterTypeOption.Mine };
        SelectionGroupType = "Category";
    }

    /// <summary>
    /// Purchase-date grouping gets a day.month.year pattern; any other grouping, including the
    /// default Category, gets "0".
    /// </summary>
    public override string DisplayFormat =>
        SelectionGroupType == "VehicleDatePurchaseDate" ? "dd.MM.yyyy" : "0";

    /// <summary>
    /// The new instance runs the constructor first, so its defaults apply and are then overwritten
    /// by the copied values.
    /// </summary>
    public override AutoparkPageFilters Clone() =>
        new AutoparkPageFilters
        {
            SelectionGroupType = SelectionGroupType,
            SelectionOrderType = SelectionOrderType,
            TransportType = TransportType,
            Manufacturer = Manufacturer,
            YearFrom = YearFrom,
            YearTo = YearTo,
            NumPlacesFrom = NumPlacesFrom,
            NumPlacesTo = NumPlacesTo,
            DatePurchaseFrom = DatePurchaseFrom,
            DatePurchaseTo = DatePurchaseTo,
            SearchText = SearchText,
            ShowCars = ShowCars
        };
}
