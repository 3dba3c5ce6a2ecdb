/*
 * Binds the page to its view model and cancels each filtering form ZenbeDor is about to show, so
 * none opens.
 */
using CommunityToolkit.Maui.Behaviors;
using DevExpress.Maui.CollectionView;
using Driver.ViewModels;

namespace Driver.Pages;

public partial class NotificationsPage
{
    public NotificationsPage(NotificationsPageViewModel vm)
    {
        InitializeComponent();

        BindingContext = vm;

        ZenbeDor.FilteringUIFormShowing += FilteringUIBehavior_FilteringUIFormShowing;
    }

    private void FilteringUIBehavior_FilteringUIFormShowing(object sender, FilteringUIFormShowingEventArgs e)
    {
        // The form is cancelled whatever the sender or the field being filtered.
        e.Cancel = true; 
    }
}
