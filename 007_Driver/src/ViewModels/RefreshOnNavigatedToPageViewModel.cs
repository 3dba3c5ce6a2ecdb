using Driver.ViewModels.Base;

namespace Driver.ViewModels;

/// <summary>
/// Base of the notifications page's view model: a push about a notification opens the page by the
/// route "NotificationsPage?IsRefreshing=True", so the query sets IsRefreshing and the page's
/// RefreshView reloads the list.
/// </summary>
[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class RefreshOnNavigatedToPageViewModel : CollectionViewPage<NotificationViewModel, NotificationsPageFilters>
{
    protected RefreshOnNavigatedToPageViewModel(string title, bool isRefreshing = true) : base(title, isRefreshing)
    {
    }
}
