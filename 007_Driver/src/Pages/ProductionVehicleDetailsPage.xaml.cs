using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

public partial class ProductionVehicleDetailsPage : ContentPage
{
    public ProductionVehicleDetailsPage(ProductionVehicleDetailsPageViewModel viewModel)
    {
        InitializeComponent();
        // The rows of the phones (calls to the bound number) and of the route's points (their DtArrival and PointName).
        BindableLayout.SetItemTemplate(PhonesLayout, new DataTemplate(new PhoneNumberTemplate().LoadDataTemplate));
        BindableLayout.SetItemTemplate(PointsLayout, new DataTemplate(new RoutePointTemplate().LoadDataTemplate));
        // Set after InitializeComponent so XAML bindings resolve against this view model.
        BindingContext = viewModel;
    }
}
