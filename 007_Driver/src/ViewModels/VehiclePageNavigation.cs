using BackOffice.API.Client.Abstractions;
using Common.DTO;
using CommunityToolkit.Maui.Alerts;
using Driver.Pages;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// Opens a vehicle's page (AutoDetailsPage) from its id, as the inspection and the production
/// vehicle pages do.
/// </summary>
internal static class VehiclePageNavigation
{
    public static async Task Open(IApiService apiService, int vehicleId)
    {
        var filter = new PossibleVehicleClientFilterDto { TransportVehicles = [vehicleId], ShowCars = true };
        var vehicles = await apiService.Client().GetVehicles(filter).Safe();
        if (!vehicles.Success || vehicles.Data.Items.FirstOrDefault(v => (v.VehicleId ?? v.Id) == vehicleId) is not { } vehicle)
        {
            await Toast.Make("Не удалось открыть транспорт", textSize: 14).Show();
            return;
        }

        await Shell.Current.GoToAsync(nameof(AutoDetailsPage), new Dictionary<string, object> { ["Auto"] = AutoparkPageViewModel.ToAuto(vehicle) });
    }
}
