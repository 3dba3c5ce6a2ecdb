/*
 * Connects the past-rides page to its view model and keeps the view model bound to App lifecycle
 * events only while this page is navigated to.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class PastRidesPage  : ContentPage
{
    readonly PastRidesPageViewModel _vm;
    public PastRidesPage(PastRidesPageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        // Must follow InitializeComponent, which assigns ZenbeDor from the XAML.
        vm.SetCollectionView(ZenbeDor);
        _vm = vm;
    }

	protected override void OnNavigatedTo(NavigatedToEventArgs args)
	{
		App.BindLifeCycleEvents(_vm);
		base.OnNavigatedTo(args);
	}

	protected override void OnNavigatedFrom(NavigatedFromEventArgs args)
	{
		App.UnbindLifeCycleEvents(_vm);
		base.OnNavigatedFrom(args);
	}
}
