using Driver.ViewModels;

namespace Driver.Pages;

public partial class ProductionVehiclesPage : ContentPage
{
    public ProductionVehiclesPage(ProductionVehiclesPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // Must follow InitializeComponent, which creates ZenbeDor; before it the field is
        // null.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
