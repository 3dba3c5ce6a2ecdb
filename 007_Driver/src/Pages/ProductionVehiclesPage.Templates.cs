using Driver.Components.Lists;

namespace Driver.Pages;

/// <summary>
/// The two templates the layout (ProductionVehiclesPage.Layout.xaml.cs) loads: the filter page of
/// ProductionVehiclesPage.FiltersPage.xaml.cs and the card of Components/Lists/ProductionVehiclesComponent.
/// </summary>
public partial class ProductionVehiclesPage
{
    private object LoadFilteringUITemplate() => CreateFiltersPage();

    private object LoadItemTemplate() => new ProductionVehiclesComponent();
}
