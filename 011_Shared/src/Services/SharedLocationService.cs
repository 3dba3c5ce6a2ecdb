/*
 * Gets the device position and reports failures as a user-facing message instead of throwing.
 */
using Shared.Services.Interfaces;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;

namespace Shared.Services;

public class SharedLocationService : ISharedLocationService 
{
    private IGeolocation _geolocation;
    public SharedLocationService(IGeolocation geolocation)
    {
        _geolocation = geolocation;
    }

    public async Task<(Location? Location, string Error)> GetMyLocation()
    {
        try
        {
            Location? location = await _geolocation.GetLastKnownLocationAsync();
            // A fresh medium-accuracy fix is requested only when there is no cached last known
            // location.
            location ??= await _geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium));


            if (location is null)
                return (null, "Не удалось получить местоположение");
            
            // An empty error string marks success.
            return (location, string.Empty);
        }
        catch (FeatureNotEnabledException)
        {
            return (null, "Включите геолокацию на устройстве");
        }
        catch (FeatureNotSupportedException)
        {
            return (null, "Функция не поддерживается на вашем устройстве");
        }
        catch (PermissionException)
        {
            return (null, "Выдайте права на геолокацию");
        }
        catch (Exception)
        {
            return (null, "Не удалось получить местоположение");
        }
    }

}
