/*
 * Shows a view model's schedule page, handing it the ZenbeDor collection view, and binds it to app
 * lifecycle events only between navigating to and away from the page.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class SchedulePage : ContentPage
{
    private readonly SchedulePageViewModel _vm;
    
    public SchedulePage(SchedulePageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        _vm = vm;
        vm.SetCollectionView(ZenbeDor);
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        App.BindLifeCycleEvents(_vm);
        _vm.IsRefreshing = true;
        base.OnNavigatedTo(args);
    }

    protected override void OnNavigatedFrom(NavigatedFromEventArgs args)
    {
        // Pairs with the binding made on arrival, so each visit binds once and unbinds once.
        App.UnbindLifeCycleEvents(_vm);
        base.OnNavigatedFrom(args);
    }
}
