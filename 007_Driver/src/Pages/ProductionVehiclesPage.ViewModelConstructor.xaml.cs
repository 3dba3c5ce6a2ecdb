/*
 * Sets up the page with the given view model as its binding context, then enables the app shell's
 * back button.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class ProductionVehiclesPage : ContentPage
{
    public ProductionVehiclesPage(ProductionVehiclesPageViewModel pageVM)
    {
        InitializeComponent();
        BindingContext = pageVM;
        ((AppShell)Shell.Current).EnableBackButton();
    }
}
