using BackOffice.API.Client.Abstractions;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Shared;
using Shared.Extensions;
using Shared.Services.Interfaces;

namespace Driver.ViewModels;

/// <summary>
/// Log in by phone and SMS code: the phone asks the back office to send a code, the code is checked
/// against that phone, and the contact it answers is kept in the Logged* preferences that the rest
/// of the app reads.
/// </summary>
public partial class LogInPageViewModel : BasePageViewModel
{
    private const string PolicyUrl = "https://driver-app.example/privacy-policy";
    private const int CodeLength = 4;

    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;
    private readonly IConnectivity _connectivity;
    private readonly IBrowser _browser;
    private readonly IPermissionService _permissionService;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CenterLabelText))]
    private bool _hasCode;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CenterLabelText))]
    private bool _smsSended;

    [ObservableProperty]
    private string _phone = string.Empty;

    [ObservableProperty]
    private string _code = string.Empty;

    public LogInPageViewModel(
        IApiService apiService,
        IPreferences preferences,
        IConnectivity connectivity,
        IBrowser browser,
        IPermissionService permissionService)
        : base("Вход")
    {
        _apiService = apiService;
        _preferences = preferences;
        _connectivity = connectivity;
        _browser = browser;
        _permissionService = permissionService;
    }

    public string CenterLabelText => !HasCode
        ? "Добро пожаловать"
        : SmsSended ? "Введите код из СМС" : "Введите номер телефона";

    [RelayCommand]
    private void IHasCode() => HasCode = true;

    [RelayCommand]
    private void GoBack()
    {
        // Back from the code goes to the phone; back from the phone leaves the SMS log in.
        if (SmsSended)
        {
            SmsSended = false;
            Code = string.Empty;
            return;
        }

        HasCode = false;
    }

    [RelayCommand]
    private async Task SendSms()
    {
        if (IsBusy || string.IsNullOrWhiteSpace(Phone))
        {
            return;
        }

        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети").Show();
            return;
        }

        IsBusy = true;
        var result = await _apiService.RegistrationSms().PostSmsSend(Phone).Safe();
        IsBusy = false;

        if (!result.Success)
        {
            await Toast.Make("Не удалось отправить СМС-код").Show();
            return;
        }

        Code = string.Empty;
        SmsSended = true;
    }

    [RelayCommand]
    private async Task LogInOnCodeInput()
    {
        // The code is sent as soon as all its digits are typed.
        if (Code?.Count(char.IsDigit) == CodeLength)
        {
            await LogIn();
        }
    }

    [RelayCommand]
    private async Task LogIn()
    {
        if (IsBusy || string.IsNullOrWhiteSpace(Code))
        {
            return;
        }

        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети").Show();
            return;
        }

        IsBusy = true;
        var result = await _apiService.RegistrationSms().CheckSmsCode(Phone, Code).Safe();

        if (!result.Success || result.Data is null || result.Data.ContactId == 0)
        {
            IsBusy = false;
            Code = string.Empty;
            await Toast.Make("Неверный код").Show();
            return;
        }

        var login = result.Data;
        _preferences.Set("LoggedContactId", login.ContactId);
        _preferences.Set("LoggedContactInfoId", login.ContactInfoId);
        _preferences.Set("LoggedPhone", Phone);
        if (login.EmployeeId is { } employeeId)
        {
            _preferences.Set("LoggedEmployeeId", employeeId);
            _preferences.Set("LoggedEmployeeInitials", login.EmployeeInitials);
        }
        else
        {
            _preferences.Remove("LoggedEmployeeId");
            _preferences.Remove("LoggedEmployeeInitials");
        }

        await _permissionService.RefreshPermissions();
        IsBusy = false;

        // The push token goes to the back office now that the device has a contact.
        _ = Task.Run(() => Ioc.Default.GetRequiredService<IPushService>().UpdateTokenInBackOffice(TypeApplication.Driver));

        OpenShell();
    }

    /// <summary>
    /// The demonstration opens the app without a contact: only the sections that need no rights
    /// show, and the next start asks to log in again.
    /// </summary>
    [RelayCommand]
    private async Task DemoLogIn()
    {
        await _permissionService.RefreshPermissions();
        OpenShell();
    }

    [RelayCommand]
    private Task OpenPolicy() => _browser.OpenAsync(PolicyUrl, BrowserLaunchMode.SystemPreferred);

    private void OpenShell()
    {
        HasCode = false;
        SmsSended = false;
        Code = string.Empty;
        Shortcuts.MainPage = Ioc.Default.GetRequiredService<AppShell>();
    }
}
