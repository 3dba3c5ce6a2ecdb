/*
 * Registers this device's push token with the back office. It reads the stored token, makes sure a
 * per-install device id exists, and sends both with the platform, the application type and the
 * logged-in contact and client ids.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using Shared.Extensions;
using Shared.Services.Interfaces;

namespace Shared.Services;

public class PushService : IPushService
{
    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;
    private readonly IDeviceInfo _deviceInfo;

    public PushService(IApiService apiService, IPreferences preferences, IDeviceInfo deviceInfo)
    {
        _apiService = apiService;
        _preferences = preferences;
        _deviceInfo = deviceInfo;
    }

    public async Task UpdateTokenInBackOffice(TypeApplication typeApplication)
    {
        var token = _preferences.Get("FirebaseToken", string.Empty);
        // With no stored token nothing is sent and no device id is created.
        if (string.IsNullOrEmpty(token))
            return;

        // The device keeps one id for its whole install, so the back office replaces its token
        // instead of adding a device per token.
        var deviceId = _preferences.Get("DeviceId", string.Empty);
        if (string.IsNullOrEmpty(deviceId))
        {
            deviceId = Guid.NewGuid().ToString();
            _preferences.Set("DeviceId", deviceId);
        }

        // A stored 0, or nothing stored, means no one is logged in, and it is sent as null.
        var contactId = _preferences.Get("LoggedContactId", 0);
        var clientId = _preferences.Get("LoggedClientId", 0);
        // Any platform other than Android is reported as Apple. Safe folds a thrown error into an
        // unsuccessful response, and that response is discarded.
        await _apiService.Device().Put(new DeviceDto
        {
            Platform = _deviceInfo.Platform == DevicePlatform.Android ? PlatformType.Android : PlatformType.Apple,
            TypeApplication = typeApplication,
            DeviceToken = token,
            DeviceId = deviceId,
            ContactId = contactId == 0 ? null : contactId,
            ClientId = clientId == 0 ? null : clientId,
        }).Safe();
    }
}
