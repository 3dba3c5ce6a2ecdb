using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class ProductionVehicleDetailsPage : ContentPage
{
    public ProductionVehicleDetailsPage(ProductionVehicleDetailsPageViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent so XAML bindings resolve against this view model.
        BindingContext = viewModel;
    }
}
