using Driver.Components.Lists;

namespace Driver.Pages;

/// <summary>
/// The two templates the layout (ProductionVehiclesPage.2) loads: the filter page of
/// ProductionVehiclesPage.4 and the card of Components/Lists/ProductionVehiclesComponent.
/// </summary>
public partial class ProductionVehiclesPage
{
    private object LoadFilteringUITemplate() => CreateFiltersPage();

    private object LoadItemTemplate() => new ProductionVehiclesComponent();
}
