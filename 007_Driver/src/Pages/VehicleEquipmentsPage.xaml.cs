/*
 * Builds the page, sets the injected view model as its binding context, then passes it ZenbeDor.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class VehicleEquipmentsPage
{
    public VehicleEquipmentsPage(VehicleEquipmentsPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // Must follow InitializeComponent, which creates ZenbeDor.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
