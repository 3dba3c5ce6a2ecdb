/*
 * Binds the page to its view model, hands it the ZenbeDor collection view, and reloads data
 * whenever the page appears.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class ReportForWorkPage : ContentPage
{
    public ReportForWorkPage(ReportForWorkPageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
        // ZenbeDor is created by InitializeComponent, so this call must come after it.
        viewModel.SetCollectionView(ZenbeDor);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        if (BindingContext is ReportForWorkPageViewModel vm)
            await vm.LoadData();
    }
}
