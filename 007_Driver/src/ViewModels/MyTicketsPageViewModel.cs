using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Driver.Helpers;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Driver.ViewModels;

/// <summary>
/// Мои задачи АТП: the depot's tasks the logged driver set, with the same filters and grouping.
/// </summary>
[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class MyTicketsPageViewModel : TicketsPageViewModel
{
    private readonly IPreferences _preferences;

    public MyTicketsPageViewModel(IApiService apiService, ITicketHelper ticketHelper, IConnectivity connectivity, IPreferences preferences)
        : base("Мои задачи АТП", apiService, ticketHelper, connectivity)
    {
        _preferences = preferences;
    }

    protected override void Narrow(TicketFilterDto filter) =>
        filter.Initiator = [_preferences.Get("LoggedEmployeeId", 0)];
}
