/*
 * Backs the settings page: theme, feedback, diagnostics, the site link, acting as another
 * employee, and log out. The current identity lives in preferences. LoginAsOther and Relogging
 * swap the "Logged" employee values with the "Own" ones and then refresh permissions. RefreshItems
 * then decides which identity row to show. LogOut unregisters the device token, clears the
 * identity keys, refreshes permissions and replaces the main page with the login page.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Storage;
using Shared;
using Shared.Extensions;
using Shared.Services.Interfaces;

namespace Driver.ViewModels;

/// <summary>
/// Theme, feedback, diagnostics, acting as another employee where the rights allow, and log out.
/// Acting as another employee keeps the own employee under the "Own*" preferences until the return.
/// </summary>
public partial class SettingsPageViewModel : BasePageViewModel
{
    private const string SiteUrl = "https://driver-app.example";

    /// <summary>
    /// These are the keys LogOut removes. The Own keys are included, so logging out while acting as
    /// someone else drops both identities.
    /// </summary>
    private static readonly string[] LoggedKeys =
    [
        "LoggedContactId", "LoggedContactInfoId", "LoggedEmployeeId", "LoggedEmployeeInitials", "LoggedClientId",
        "LoggedPhone", "OwnEmployeeId", "OwnEmployeeInitials",
    ];

    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;
    private readonly IThemeService _themeService;
    private readonly IPermissionService _permissionService;
    private readonly ICacheService _cacheService;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IBrowser _browser;

    [ObservableProperty]
    private bool _isDarkThemeEnabled;

    [ObservableProperty]
    private string _feedback = string.Empty;

    [ObservableProperty]
    private bool _showLoggingItem;

    [ObservableProperty]
    private bool _showReloggingItem;

    public SettingsPageViewModel(
        IApiService apiService,
        IPreferences preferences,
        IThemeService themeService,
        IPermissionService permissionService,
        ICacheService cacheService,
        IAppInfo appInfo,
        IDeviceInfo deviceInfo,
        IBrowser browser)
        : base("Настройки")
    {
        _apiService = apiService;
        _preferences = preferences;
        _themeService = themeService;
        _permissionService = permissionService;
        _cacheService = cacheService;
        _deviceInfo = deviceInfo;
        _browser = browser;

        Version = $"Версия {appInfo.VersionString} ({appInfo.BuildString})";
        // Only an explicit Dark theme turns the switch on; Light or unspecified leave it off.
        IsDarkThemeEnabled = Application.Current?.UserAppTheme == AppTheme.Dark;
        RefreshItems();
    }

    public string Version { get; }

    private void RefreshItems()
    {
        // A saved OwnEmployeeId means another employee is being acted as, so only the return row
        // shows.
        ShowReloggingItem = _preferences.ContainsKey("OwnEmployeeId");
        // The login-as row needs either right and must not already be acting. Nesting a second
        // switch would overwrite the saved Own values.
        ShowLoggingItem = !ShowReloggingItem
                          && (_permissionService.CheckPermissionFunction(PermissionFunctionEnum.CanLogAnyEmployee)
                              || _permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppSignAsOther));
    }

    /// <summary>
    /// A tap on the row flips the switch; the switch's Toggled runs ChangeTheme.
    /// </summary>
    [RelayCommand]
    private void ToggleThemeSwitch() => IsDarkThemeEnabled = !IsDarkThemeEnabled;

    [RelayCommand]
    private void ChangeTheme() => _themeService.SetTheme(IsDarkThemeEnabled ? AppTheme.Dark : AppTheme.Light);

    [RelayCommand]
    private async Task Send()
    {
        // Text that is empty or only whitespace is refused before any request.
        if (string.IsNullOrWhiteSpace(Feedback))
        {
            await Toast.Make("Напишите ваше предложение").Show();
            return;
        }

        // IsBusy is cleared before the result is checked, so both outcomes end the busy state.
        IsBusy = true;
        // DriverId comes from LoggedContactId, not the employee id. Missing preferences give 0 or
        // an empty phone.
        var result = await _apiService.MobileNotification().SendReview(new MobileAppReviewDto
        {
            ClientId = _preferences.Get("LoggedClientId", 0),
            DriverId = _preferences.Get("LoggedContactId", 0),
            PhoneNumber = _preferences.Get("LoggedPhone", string.Empty),
            NotificationText = Feedback,
            PhoneType = $"{_deviceInfo.Manufacturer} {_deviceInfo.Model}, {_deviceInfo.Platform} {_deviceInfo.VersionString}",
        }).Safe();
        IsBusy = false;

        if (!result.Success)
        {
            await Toast.Make("Не удалось отправить отзыв").Show();
            return;
        }

        // The text is cleared only after a successful send, so a failed send keeps it for another
        // try.
        Feedback = string.Empty;
        await Toast.Make("Спасибо! Отзыв отправлен").Show();
    }

    [RelayCommand]
    private Task GoToDiagnostics() => Shell.Current.GoToAsync(nameof(DiagnosticsPage));

    [RelayCommand]
    private async Task LoginAsOther()
    {
        // The cached drivers; null or empty stops here with a message.
        var drivers = await _cacheService.GetOurDrivers();
        if (drivers is null || drivers.Count == 0)
        {
            await Toast.Make("Не удалось загрузить список сотрудников").Show();
            return;
        }

        // Cancelling returns the cancel text or null, and neither matches a driver name, so the
        // lookup below finds nothing. With duplicate names the first match is taken.
        var name = await Shell.Current.DisplayActionSheet("Войти под другим пользователем", "Отмена", null,
            drivers.Select(d => d.Name).ToArray());
        var driver = drivers.FirstOrDefault(d => d.Name == name);
        if (driver is null)
        {
            return;
        }

        // The own values must be saved before the Logged keys are overwritten, or they would be
        // lost.
        _preferences.Set("OwnEmployeeId", _preferences.Get("LoggedEmployeeId", 0));
        _preferences.Set("OwnEmployeeInitials", _preferences.Get("LoggedEmployeeInitials", string.Empty));
        _preferences.Set("LoggedEmployeeId", driver.Id);
        _preferences.Set("LoggedEmployeeInitials", driver.Name);

        // Permissions are reloaded for the chosen employee before the rows are recomputed.
        await _permissionService.RefreshPermissions();
        RefreshItems();
    }

    [RelayCommand]
    private async Task Relogging()
    {
        // This row shows only while OwnEmployeeId exists (see RefreshItems), so the saved values
        // are normally present.
        _preferences.Set("LoggedEmployeeId", _preferences.Get("OwnEmployeeId", 0));
        _preferences.Set("LoggedEmployeeInitials", _preferences.Get("OwnEmployeeInitials", string.Empty));
        _preferences.Remove("OwnEmployeeId");
        _preferences.Remove("OwnEmployeeInitials");

        await _permissionService.RefreshPermissions();
        RefreshItems();
    }

    [RelayCommand]
    private async Task LogOut()
    {
        // The device stops getting this contact's pushes.
        var token = _preferences.Get("FirebaseToken", string.Empty);
        // The token is deleted from the back office only when one is stored. The call's result is
        // not checked, so log out goes on even if it fails.
        if (!string.IsNullOrEmpty(token))
        {
            await _apiService.Device().Delete(token).Safe();
        }

        foreach (var key in LoggedKeys)
        {
            _preferences.Remove(key);
        }

        // Permissions are refreshed after the keys are gone, then the login page is taken from the
        // container.
        await _permissionService.RefreshPermissions();
        Shortcuts.MainPage = Ioc.Default.GetRequiredService<LogInPage>();
    }

    /// <summary>
    /// The site opens in the system's preferred browser.
    /// </summary>
    [RelayCommand]
    private Task GoToSite() => _browser.OpenAsync(SiteUrl, BrowserLaunchMode.SystemPreferred);
}
