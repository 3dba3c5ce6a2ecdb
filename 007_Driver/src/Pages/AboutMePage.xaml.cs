/*
 * Page that uses its injected view model as binding context and flags it as refreshing whenever
 * navigated to.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class AboutMePage
{
    private readonly AboutMePageViewModel _viewModel;
    public AboutMePage(AboutMePageViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;

        // Kept in a field so OnNavigatedTo can reach the view model.
        _viewModel = viewModel;
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        _viewModel.IsRefreshing = true;
        base.OnNavigatedTo(args);
    }
}
