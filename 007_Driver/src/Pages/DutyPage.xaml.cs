using Driver.ViewModels;

namespace Driver.Pages;

public partial class DutyPage : ContentPage
{
    /// <summary>
    /// Dependency injection supplies the view model, so the page must be registered with the
    /// container.
    /// </summary>
    public DutyPage(DutyPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // Must follow InitializeComponent, otherwise ZenbeDor is still null.
        viewModel.SetCollectionView(ZenbeDor);
    }
}
