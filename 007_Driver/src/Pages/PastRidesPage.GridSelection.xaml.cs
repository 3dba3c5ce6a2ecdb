/*
 * Shares the page's binding context with the grid control each time the page appears, and opens
 * the details page for the ride or ride group picked in the list.
 */
namespace Driver.Pages;

[QueryProperty(nameof(SelectedFiltersTab), nameof(SelectedFiltersTab))]
public partial class PastRidesPage
{
    #region Public and private methods

    protected override void OnAppearing()
    {
        base.OnAppearing();

        GridControl.BindingContext = BindingContext;
    }

    private void SfListView_SelectionChanged(object sender, CommunityToolkit.Maui.Core.Primitives.SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection?.FirstOrDefault() is RideGroupViewModel rideGroupViewModel)
        {
            // A group opens the details of its first ride; an empty Rides collection makes First
            // throw.
            Shell.Current.GoToAsync($"{AppShell.DetailsPageRoute}?{nameof(DetailsPageViewModel.RideId)}={rideGroupViewModel.Rides.First().Id}");
        }
        else if (e.CurrentSelection?.FirstOrDefault() is RideViewModel rideViewModel)
        {
            Shell.Current.GoToAsync($"{AppShell.DetailsPageRoute}?{nameof(DetailsPageViewModel.RideId)}={rideViewModel.Id}");
        }
    }

    #endregion
}
