/*
 * Shows one production vehicle passed in through Shell navigation and acts on it. It can toggle
 * the vehicle's release in the back office, then rewrite the displayed release fields on the same
 * model object. It can also dial or message phones, open the vehicle page and open the route map.
 * Setting the query property also sets the page title, and the commands that read it do nothing
 * when it is null. The driver, dispatcher and client calls all end in Dial, which checks the
 * number and the device's dialer first.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Storage;
using Shared.Extensions;
using Shared.Services.Interfaces;

namespace Driver.ViewModels;

/// <summary>
/// A production vehicle ("ProductionVehicle"): its ride, driver, client and route; with the right to
/// release vehicles, the switch that marks it released in the back office; calls to the driver, the
/// dispatcher on duty and the client; the route on the map.
/// </summary>
[QueryProperty(nameof(ProductionVehicle), nameof(ProductionVehicle))]
public partial class ProductionVehicleDetailsPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IYandexService _yandexService;
    private readonly IPhoneDialer _phoneDialer;
    private readonly ILauncher _launcher;
    private readonly IPreferences _preferences;

    [ObservableProperty]
    private ProductionVehiclesModel? _productionVehicle;

    /// <summary>
    /// Read once in the constructor, so a permission change shows only in a new instance of this
    /// view model.
    /// </summary>
    public bool ShowProductionVehicles { get; }

    public ProductionVehicleDetailsPageViewModel(IApiService apiService, IYandexService yandexService, IPhoneDialer phoneDialer,
        ILauncher launcher, IPreferences preferences, IPermissionService permissionService)
        : base("Выпуск машины")
    {
        _apiService = apiService;
        _yandexService = yandexService;
        _phoneDialer = phoneDialer;
        _launcher = launcher;
        _preferences = preferences;
        ShowProductionVehicles = permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppShowProductionVehicles);
    }

    partial void OnProductionVehicleChanged(ProductionVehiclesModel? value)
    {
        // A null vehicle keeps the title already shown, which starts as the one passed to the
        // base.
        if (value is not null) Title = value.TransportWithNumber;
    }

    /// <summary>
    /// Releases the vehicle, or takes the release back, in the back office.
    /// </summary>
    [RelayCommand]
    private async Task ToggleIsReleasedSwitch()
    {
        // IsBusy is set before the await, so a second tap during a running request is ignored.
        if (ProductionVehicle is not { } vehicle || IsBusy) return;
        IsBusy = true;
        // The new state comes from the current one, but the model changes only after the back
        // office confirms it.
        var released = !vehicle.Released;
        var result = await _apiService.Ride().ToggleIsReleased(vehicle.Id, released).Safe();
        IsBusy = false;
        // A failed call and a false answer both leave the vehicle untouched.
        if (!result.Success || !result.Data)
        {
            await Toast.Make("Не удалось изменить выпуск транспорта", textSize: 14).Show();
            return;
        }

        // The release texts are rebuilt locally instead of reloading the vehicle. Released, they
        // take the logged employee's initials and the current time as dd.MM.yyyy HH:mm. Taken
        // back, they become empty strings and the date becomes null.
        vehicle.RideReleasedBy = released ? _preferences.Get("LoggedEmployeeInitials", string.Empty) : string.Empty;
        vehicle.RideReleasedOn = released ? DateTime.Now.ToString("dd.MM.yyyy HH:mm") : string.Empty;
        vehicle.RideReleasedOnDate = released ? DateTime.Today : null;
        vehicle.RideReleasedString = released ? "Транспорт выпущен" : "Транспорт не выпущен";
        // Joined as "initials | time"; with no stored initials it stays empty even for a released
        // vehicle.
        vehicle.RideReleasedByOn = string.IsNullOrWhiteSpace(vehicle.RideReleasedBy) ? string.Empty : vehicle.RideReleasedBy + " | " + vehicle.RideReleasedOn;
        vehicle.Released = released;
    }

    [RelayCommand]
    private Task GoToVehicle() => ProductionVehicle is null ? Task.CompletedTask : VehiclePageNavigation.Open(_apiService, ProductionVehicle.VehicleId);

    [RelayCommand]
    private Task Call(string phone) => Dial(phone);

    /// <summary>
    /// A message to the phone in WhatsApp.
    /// </summary>
    [RelayCommand]
    private async Task OpenWs(string phone)
    {
        // wa.me takes the number as digits only, so "+1 (23) 45-6" becomes "123456"; a launch the
        // platform refuses shows a toast.
        var digits = new string(phone.Where(char.IsDigit).ToArray());
        if (!await _launcher.TryOpenAsync(new Uri($"https://wa.me/{digits}")))
            await Toast.Make("Не удалось открыть WhatsApp", textSize: 14).Show();
    }

    [RelayCommand]
    private Task OpenMap(ProductionVehiclesModel vehicle) => _yandexService.OpenYandexMapRoute(vehicle.Points);

    /// <summary>
    /// The dispatcher on duty today.
    /// </summary>
    [RelayCommand]
    private async Task CallDispatcher()
    {
        // Takes the first of today's mobile duties whose post name contains Диспетчер in any
        // letter case; a failed call or no match dials null, which ends in the unavailable toast.
        var duty = await _apiService.Duty().GetFilteredForMobile(new DutyFilterDto { IsMobileDuty = true, MobileDateDuty = DateTime.Today }).Safe();
        var dispatcher = duty.Success ? duty.Data.FirstOrDefault(d => d.DutyEmployeePostName.Contains("Диспетчер", StringComparison.OrdinalIgnoreCase)) : null;
        await Dial(dispatcher?.DutyEmployeeContactContactDataFormatted);
    }

    /// <summary>
    /// The client's contact, as the ride's schedule gives it.
    /// </summary>
    [RelayCommand]
    private async Task CallClient()
    {
        if (ProductionVehicle is not { } vehicle) return;
        // The schedule is filtered to this ride and driver, and the ride is matched by Id again; a
        // failed call or a missing ride also ends in the toast.
        var rides = await _apiService.Ride().GetSchedule(new ScheduleForDriverFiltersDto { RideId = vehicle.Id, DriverId = vehicle.DriverId }).Safe();
        await Dial(rides.Success ? rides.Data.FirstOrDefault(r => r.Id == vehicle.Id)?.ClientContactInfo : null);
    }

    private async Task Dial(string? phone)
    {
        // Checked before Open, so a blank number or a device without a dialer gets a toast
        // instead.
        if (string.IsNullOrWhiteSpace(phone) || !_phoneDialer.IsSupported)
        {
            await Toast.Make("Номер недоступен", textSize: 14).Show();
            return;
        }

        _phoneDialer.Open(phone);
    }
}
