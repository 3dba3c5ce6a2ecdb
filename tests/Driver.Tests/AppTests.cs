/*
 * Builds the permission service and the shell view model directly, over a preferences file that
 * points at the StubServer fixture. It then checks that the menu flags follow the logged employee
 * each time permissions are refreshed. Employee 1 gets all seven checked sections, employee 3 only
 * documents and contacts, and with no employee stored both of those are hidden.
 */
using BackOffice.API.Client;
using Device;
using Driver.Services;
using Driver.ViewModels;
using Microsoft.Extensions.Caching.Memory;

namespace Driver.Tests;

public class AppTests(StubServer server) : IClassFixture<StubServer>
{
    [Fact]
    public async Task TheMenuShowsTheSectionsOfTheLoggedEmployeesRightsAndFollowsTheirChange()
    {
        // A new temp file per run, named by a fresh Guid, keeps preferences from earlier runs out
        // of the test.
        var preferences = new FilePreferences(Path.Combine(Path.GetTempPath(), $"prefs-{Guid.NewGuid():N}.json"));
        preferences.Set("ApiUrl", server.BaseUrl);
        var permissions = new PermissionService(new ApiService(new ApiQuery(new ApiOptions(preferences))), preferences,
            new MemoryCache(new MemoryCacheOptions()));
        var menu = new ShellViewModel(permissions);
        // Before any refresh, documents are not shown.
        Assert.False(menu.ShowDocuments);

        preferences.Set("LoggedEmployeeId", 1);
        await permissions.RefreshPermissions();
        Assert.True(menu.ShowTransportInspection && menu.ShowAutoModule && menu.ShowContacts && menu.ShowDocuments
                    && menu.ShowProductionVehicles && menu.ShowTickets && menu.ShowFinances);

        preferences.Set("LoggedEmployeeId", 3);
        await permissions.RefreshPermissions();
        Assert.True(menu.ShowDocuments && menu.ShowContacts);
        Assert.False(menu.ShowTransportInspection || menu.ShowAutoModule || menu.ShowProductionVehicles
                     || menu.ShowTickets || menu.ShowFinances);

        preferences.Remove("LoggedEmployeeId");
        await permissions.RefreshPermissions();
        Assert.False(menu.ShowDocuments || menu.ShowContacts);
    }
}
