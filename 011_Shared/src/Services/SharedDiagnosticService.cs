/*
 * Runs a diagnostic pass that writes app, network, login, permission and back-office status to the
 * log and collects user-facing recommendations. Callers can then read today's log file together
 * with those recommendations. RunDiagnostics clears the shared recommendation list and writes a
 * delimiter. It then logs app info and checks network, login data, location permission and one
 * back-office request, in that order. Only the network and permission checks add recommendations.
 * GetLogs reads the dated file from the Logs folder under the cache directory. LogLayout formats
 * each MetroLog entry as its timestamp plus its message.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using Common.Enums;
using Shared.Extensions;
using Shared.Services.Interfaces;
using MetroLog.Operators;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Shared.Services
{
    public partial class SharedDiagnosticService: ISharedDiagnosticService
    {
        private readonly IApiService _apiService;
        private readonly Microsoft.Maui.Networking.IConnectivity _connectivity;
        private readonly Microsoft.Maui.Storage.IPreferences _preferences;
        private readonly ILogger<SharedDiagnosticService> _logger;
        private readonly Microsoft.Maui.ApplicationModel.IAppInfo _appInfo;
        private readonly MetroLog.Operators.ILogCompressor _logCompressor;
        
        
        /// <summary>
        /// These are source-generated logging methods, which is why the class is partial. The
        /// protected ones are open to derived diagnostic services.
        /// </summary>
        [LoggerMessage(
            Level = LogLevel.Information,
            Message = @"-------------------")]
        private static partial void WriteDelimeter(ILogger logger);

        [LoggerMessage(
            Level = LogLevel.Information,
            Message = @"App: {PackageName}, Version: {Version}, Build: {Build}")]
        private static partial void LogAppInfo(ILogger logger, string PackageName, string Version, string Build);

        [LoggerMessage(
            Level = LogLevel.Information,
            Message = @"Contact Id: {ContactId}, ClientId {ClientId}, EmployeeId: {EmployeeId}")]
        private static partial void LogLoginInfo(ILogger logger, int ContactId, int ClientId, int EmployeeId);

        [LoggerMessage(
            Level = LogLevel.Information,
            Message = @"Device does not have network access, Current state: {State}")]
        private static partial void LogNoInternet(ILogger logger,
            Microsoft.Maui.Networking.NetworkAccess State);

        [LoggerMessage(
            Level = LogLevel.Information,
            Message = "BackOffice request. Method: {Method}, Is successfull: {Status}, Message: {Message})")]
        protected static partial void LogBackOfficeStatus(ILogger logger, string Method,
            bool Status, string Message);

        [LoggerMessage(
            Level = LogLevel.Information,
            Message = "Permission '{Permission}' status: {Status}"
        )]
        protected static partial void LogPermissionStatus(ILogger logger, string Permission, PermissionStatus Status);
  
        /// <summary>
        /// The property returns the bn instance itself. Anything derived classes add and the list
        /// returned by GetLogs are therefore one list, and a later RunDiagnostics empties it for
        /// earlier callers too.
        /// </summary>
        protected List<String> Recomendations => bn;

        private List<string> bn = new();


        /// <summary>
        /// The path is computed once, when the type is initialized, from the MAUI cache directory.
        /// </summary>
        private static readonly string LogFolder = Path.Combine(FileSystem.CacheDirectory, "Logs");
        
        
        public SharedDiagnosticService(
            IAppInfo appInfo,
            global::BackOffice.API.Client.Abstractions.IApiService apiService,
            Microsoft.Maui.Networking.IConnectivity connectivity,
            Microsoft.Maui.Storage.IPreferences preferences,
            ILogger<SharedDiagnosticService> logger
            )
        {
            _apiService = apiService;
            _connectivity = connectivity;
            _preferences = preferences;
            _logger = logger;
            _appInfo = appInfo;
            var logOperator = LogOperatorRetriever.Instance;
            // The compressor comes from the MetroLog operator singleton through an out parameter
            // rather than through the constructor.
            logOperator.TryGetOperator<MetroLog.Operators.ILogCompressor>(out _logCompressor);
        }


        public virtual async Task RunDiagnostics()
        {
            // Clearing first stops recommendations from an earlier run from piling up.
            Recomendations.Clear();
            
            WriteDelimeter(_logger);

            WriteAppInfo();
            
            CheckNetwork();

            CheckLoginData();
            
            // The asynchronous checks are awaited one after another, so log lines keep the order
            // shown.
            await CheckPermissions();
            
            await CheckBackOfficeStatus();
        }

        private void WriteAppInfo()
        {
            LogAppInfo(_logger, _appInfo.PackageName, _appInfo.VersionString, _appInfo.BuildString);
        }
        
        private void CheckNetwork()
        {
            if (_connectivity.NoInternet())
            {
                LogNoInternet(_logger, _connectivity.NetworkAccess);
                Recomendations.Add("Проверьте наличие сети и соединение с интернетом");
            }
        }

        private async Task CheckPermissions()
        {
            var LocationPermission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            LogPermissionStatus(_logger, nameof(Permissions.LocationWhenInUse),
                LocationPermission);
                if (LocationPermission != PermissionStatus.Granted)
                {
                    Recomendations.Add("Выдайте право на использование геолокации");
                }
        }

        private async Task CheckBackOfficeStatus()
        {
            // The back-office outcome is only logged through its Success and Message fields. It
            // adds no recommendation either way.
            ApiResponse<GpsMobileDto> response = await _apiService.GpsMobile().GetCoordinates(GpsDataType.Service, 493352).Safe();
            LogBackOfficeStatus(_logger, "GpsMobileBuilder.GetCoordinates", response.Success, response.Message);
        }

        protected virtual void CheckLoginData()
        {
            // Missing keys fall back to 0, so a device with no stored login logs three zeros.
            var contactId = _preferences.Get<int>("LoggedContactId", 0);
            var clientId = _preferences.Get<int>("LoggedClientId", 0);
            var employeeId = _preferences.Get<int>("LoggedEmployeeId", 0);
            LogLoginInfo(_logger, contactId, clientId, employeeId);
        }
        public async Task<(string[], List<string>)> GetLogs()
        {
            // The name uses the current local date as yyyyMMdd, so right after midnight it points
            // at a new day's file. If that file does not exist, ReadAllLinesAsync throws
            // FileNotFoundException.
            var path = Path.Combine(LogFolder, $"Log - {DateTime.Today:yyyyMMdd}.log");
            var logLines = await File.ReadAllLinesAsync(path, System.Threading.CancellationToken.None);
            return (logLines, Recomendations);
        }
    }
    
    
    public class LogLayout : MetroLog.Layouts.FileSnapshotLayout
    {
        public override string? GetFormattedString(MetroLog.LogWriteContext context, MetroLog.LogEventInfo entry)
        {
            // Only the timestamp, as dd.MM.yyyy HH:mm:ss, and the message are written. Level and
            // logger name are left out.
            return entry.TimeStamp.ToString("dd.MM.yyyy HH:mm:ss") + ": " + entry.Message;
        }
    }
}
