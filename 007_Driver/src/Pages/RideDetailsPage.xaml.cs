/*
 * Page code-behind that binds its XAML to the injected view model.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class RideDetailsPage : ContentPage
{
    public RideDetailsPage(RideDetailsPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
