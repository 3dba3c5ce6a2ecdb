using Driver.ViewModels;

namespace Driver.Services.Interfaces;

/// <summary>
/// Local notifications about a ride's points.
/// </summary>
public interface ILocalPushService
{
    void SendPushAboutRidePoints(RideViewModel ride);
}
