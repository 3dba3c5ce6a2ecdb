/*
 * Shows the logged driver's rides and repairs in the chosen date range and keeps only those marked
 * for the schedule. It totals their bonuses and sends a local push for each one. After the rides
 * load, it fetches transport inspections and sets one flag for each timing still waiting. Date
 * changes and app resume ask for a reload by setting IsRefreshing. The tracking switch writes
 * IsTrackingActive, and ToggleTracking then starts or stops the GPS listener to match.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Shared.Extensions;
using Shared.Services.Interfaces;
using Shiny.Locations;

namespace Driver.ViewModels;

/// <summary>
/// The logged driver's coming rides and repairs, GPS tracking and the day's inspection reminders.
/// </summary>
public partial class SchedulePageViewModel : CollectionViewPage<RideViewModel>
{
    private readonly IApiService _apiService;
    private readonly IConnectivity _connectivity;
    private readonly IPreferences _preferences;
    private readonly IGpsManager _gpsManager;
    private readonly IYandexService _yandexService;
    private readonly ILocalPushService _localPushService;
    private readonly IPermissionService _permissionService;

    /// <summary>
    /// Bound two-way to the tracking switch; ToggleTrackingCommand starts or stops the GPS to match.
    /// </summary>
    [ObservableProperty]
    private bool _isTrackingActive;

    [ObservableProperty]
    private DateTime _selectedStartDate = DateTime.Today;

    /// <summary>
    /// By default the range runs from today to seven days ahead.
    /// </summary>
    [ObservableProperty]
    private DateTime _selectedEndDate = DateTime.Today.AddDays(7);

    [ObservableProperty]
    private bool _showStartInspections;

    [ObservableProperty]
    private bool _showDayInspections;

    [ObservableProperty]
    private bool _showEndInspections;

    [ObservableProperty]
    private bool _showBonuses;

    [ObservableProperty]
    private decimal _totalDriverBonuses;

    public SchedulePageViewModel(
        IApiService apiService,
        IConnectivity connectivity,
        IPreferences preferences,
        IGpsManager gpsManager,
        IYandexService yandexService,
        ILocalPushService localPushService,
        IPermissionService permissionService)
        : base("Ближайшие поездки", false)
    {
        _apiService = apiService;
        _connectivity = connectivity;
        _preferences = preferences;
        _gpsManager = gpsManager;
        _yandexService = yandexService;
        _localPushService = localPushService;
        _permissionService = permissionService;
        // The switch starts from whether a listener is already running, so reopening the page
        // while tracking shows it on.
        _isTrackingActive = gpsManager.CurrentListener is not null;
    }

    [RelayCommand]
    private async Task RefreshRides()
    {
        // When offline, only the refresh indicator stops; unlike a failed load, the current list
        // is kept.
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети", textSize: 14).Show();
            IsRefreshing = false;
            return;
        }

        // 0 when no employee is saved.
        var employeeId = _preferences.Get("LoggedEmployeeId", 0);
        var rides = await Rides.Load(_apiService, employeeId, SelectedStartDate, SelectedEndDate);
        // Null means the rides call failed. A failed repairs call alone still yields the rides.
        if (rides is null)
        {
            SetDataInCollection([]);
            return;
        }

        var coming = rides.Where(r => r.ShowInSchedule).ToList();
        // The total covers only the shown rides. For example, rides with bonuses 500, 0 and 1200
        // give 1700.
        TotalDriverBonuses = coming.Sum(r => r.TotalDriverBonus);
        // Read again on every refresh, so the salary column follows the current rights.
        ShowBonuses = _permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppShowSalaryByRides);
        SetDataInCollection(coming);

        foreach (var ride in coming)
        {
            // Runs for every shown ride on each refresh.
            _localPushService.SendPushAboutRidePoints(ride);
        }

        // Runs only after the rides loaded, so any rides failure leaves the inspection flags as
        // they were.
        await RefreshInspections(employeeId);
    }

    /// <summary>
    /// A reminder shows while the driver has an inspection of that timing not yet done.
    /// </summary>
    private async Task RefreshInspections(int employeeId)
    {
        // The request carries an empty filter; the driver is picked out below.
        var response = await _apiService.TransportInspection().GetFiltered(new TransportInspectionFilterDto()).Safe();
        // An inspection waits when it belongs to this driver, has no inspection date, and has no
        // state or the Planned state. On failure the list is empty and all three flags turn off.
        var waiting = response.Success
            ? response.Data.Where(i => i.DriverId == employeeId && i.InspectionDate is null
                                       && i.State is null or TransportInspectionState.Planned).ToList()
            : [];
        ShowStartInspections = waiting.Any(i => i.InspectionInspectionTiming == TransportInspectionTiming.AtTheBeginning);
        ShowDayInspections = waiting.Any(i => i.InspectionInspectionTiming == TransportInspectionTiming.DuringTheDay);
        ShowEndInspections = waiting.Any(i => i.InspectionInspectionTiming == TransportInspectionTiming.AtTheEnd);
    }

    /// <summary>
    /// Keeps the range in order: moving one end past the other brings the other along.
    /// </summary>
    [RelayCommand]
    private void DateSelected(bool isStart)
    {
        // Example: with the range 10th–12th, picking the 15th as start moves the end to the 15th.
        // Picking the 5th as end moves the start to the 5th. Equal dates are allowed.
        if (SelectedEndDate < SelectedStartDate)
        {
            if (isStart)
            {
                SelectedEndDate = SelectedStartDate;
            }
            else
            {
                SelectedStartDate = SelectedEndDate;
            }
        }

        // Any date pick reloads, even when nothing was adjusted.
        IsRefreshing = true;
    }

    [RelayCommand]
    private async Task ToggleTracking()
    {
        var listening = _gpsManager.CurrentListener is not null;
        // Nothing happens when the switch already matches the listener. This avoids a second start
        // or stopping a listener that is not there.
        if (IsTrackingActive == listening)
        {
            return;
        }

        if (IsTrackingActive)
        {
            // Only a foreground GPS request is made.
            await _gpsManager.StartListener(GpsRequest.Foreground);
        }
        else
        {
            await _gpsManager.StopListener();
        }
    }

    /// <summary>
    /// A tap on the tracking row flips the switch, whose Toggled event then runs ToggleTrackingCommand.
    /// </summary>
    [RelayCommand]
    private void ToggleTrackingSwitch()
    {
        IsTrackingActive = !IsTrackingActive;
    }

    /// <summary>
    /// The parameter is a TransportInspectionTiming: 0 start of the day, 1 end, 2 during the day.
    /// </summary>
    [RelayCommand]
    private Task OpenInspection(int inspectionTiming)
        => Shell.Current.GoToAsync("TransportInspectionPage", new Dictionary<string, object>
        {
            ["InspectionTiming"] = (TransportInspectionTiming)inspectionTiming,
        });

    /// <summary>
    /// The key matches RideDetailsPageViewModel's query property, which receives the ride.
    /// </summary>
    [RelayCommand]
    private Task OpenRideDetail(RideViewModel ride)
        => Shell.Current.GoToAsync(nameof(RideDetailsPage), new Dictionary<string, object>
        {
            [nameof(RideDetailsPageViewModel.Ride)] = ride,
        });

    /// <summary>
    /// The same routing as the details page: a ride rebuilds its route, a repair goes to its area.
    /// </summary>
    [RelayCommand]
    private Task OpenNavigator(RideViewModel ride) => Rides.OpenNavigator(_yandexService, ride);

    /// <summary>
    /// Rides may have ended or changed while the app slept.
    /// </summary>
    public override void OnAppResume()
    {
        IsRefreshing = true;
    }
}
