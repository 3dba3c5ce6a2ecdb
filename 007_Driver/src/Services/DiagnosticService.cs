using Driver.Services.Interfaces;
using BackOffice.API.Client.Abstractions;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Common.DTO;
using Common.Enums;
using Shared.Extensions;
using Shared.Services;
using Shared.Services.Interfaces;

namespace Driver.Services
{
    public partial class DiagnosticService(
        IAppInfo appInfo,
        IApiService apiService,
        IConnectivity connectivity,
        IPreferences preferences,
        ISharedLocationService sharedLocationService,
        ILogger<DiagnosticService> logger)
        : SharedDiagnosticService(appInfo, apiService, connectivity, preferences, logger), IDiagnosticService
    {
        private readonly IApiService _apiService = apiService;
        private readonly IPreferences _preferences = preferences;
        private readonly ISharedLocationService _sharedLocationService = sharedLocationService;
        private readonly ILogger<DiagnosticService> _logger = logger;

        public override async Task RunDiagnostics()
        {
            await base.RunDiagnostics();
            await CheckPermissions();
            await CheckLocation();
        }

        private async Task CheckPermissions()
        {
#if ANDROID || IOS
            var locationWhenInUse = await Permissions.CheckStatusAsync<Permissions.LocationAlways>();
            LogPermissionStatus(_logger, nameof(Permissions.LocationWhenInUse), locationWhenInUse);
            if (locationWhenInUse != PermissionStatus.Granted)
            {
                Recomendations.Add("Выдайте право на использование геолокации в любое время");
            }

            var camera = await Permissions.CheckStatusAsync<Permissions.Camera>();
            LogPermissionStatus(_logger, nameof(Permissions.Camera), camera);
            if (camera != PermissionStatus.Granted)
            {
                Recomendations.Add("Выдайте право на использование камеры");
            }
#endif
        }

        private async Task CheckLocation()
        {
            var contactId = _preferences.Get<int>("LoggedContactId", 0);
            var (location, message) = await _sharedLocationService.GetMyLocation();
            if (location is null)
            {
                LogLocationError(_logger, message);
                Recomendations.Add("Проверьте что на устройстве включена геолокация");
            }
            else
            {
                LogLocationOk(_logger, location.Longitude, location.Latitude);

                if (contactId != 0)
                {
                    var addGpsResult = await _apiService.GpsMobile().Put(new GpsMobileTrackingDto
                    {
                        ContactId = contactId,
                        Latitude = location.Latitude,
                        Longitude = location.Longitude,
                    }).Safe();
                    LogBackOfficeStatus(_logger, "GpsMobileBuilder.Put", addGpsResult.Success, addGpsResult.Message);

                    var getGpsResult = await _apiService.GpsMobile().GetCoordinates(GpsDataType.Default, contactId).Safe();
                    LogBackOfficeStatus(_logger, "GpsMobileBuilder.GetCoordinates", getGpsResult.Success, getGpsResult.Message);
                }
            }
        }

        protected override void CheckLoginData()
        {
            base.CheckLoginData();

            var contactInfoId = _preferences.Get<int>("LoggedContactInfoId", 0);
            LogLoginInfo(_logger, contactInfoId);
        }

        [LoggerMessage(Level = LogLevel.Information, Message = "Can't get current location, Message: {Message}")]
        private static partial void LogLocationError(ILogger logger, string message);

        [LoggerMessage(Level = LogLevel.Information, Message = "Get current location, Longitude: {Longitude}, Latitude:{Latitude}")]
        private static partial void LogLocationOk(ILogger logger, double longitude, double latitude);

        [LoggerMessage(Level = LogLevel.Information, Message = "ContactInfo Id: {ContactInfoId}")]
        private static partial void LogLoginInfo(ILogger logger, int contactInfoId);
    }
}
