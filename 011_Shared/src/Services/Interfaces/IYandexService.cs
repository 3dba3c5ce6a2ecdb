using Common.DTO;

namespace Shared.Services.Interfaces;

public interface IYandexService
{
    /// <summary>
    /// Opens the navigator with a route from the device through the ride's points.
    /// </summary>
    Task RebuildNavigatorRoute(int rideId);

    Task OpenYandexMapRoute(List<RouteUnitPointForMobileDto> points);

    Task GoToAddress(double latitude, double longitude);
}
