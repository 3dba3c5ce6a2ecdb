/*
 * Loads one day's production vehicles from the back office and shows them filtered and grouped.
 * RefreshProduction builds the server filter from Filters, where the shared -1 "all" id becomes no
 * constraint. It then tags each result with the route time interval its start falls in and drops,
 * on the client, those outside the chosen interval. LoadDataForFilters fills the choice lists from
 * the cache service as the form opens, with "all" first, and replaces each chosen item with the
 * matching list object. The date buttons shift the day by one and set IsRefreshing to reload.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Shared.Extensions;
using Shared.ViewModels;

namespace Driver.ViewModels;

/// <summary>
/// The day's production vehicles (rides going out), found by text, vehicle, driver, the time interval
/// of their start and whether they were released; grouped as the filters say.
/// </summary>
public partial class ProductionVehiclesPageViewModel : CollectionViewPage<ProductionVehiclesModel, ProductionVehiclesFilters>
{
    /// <summary>
    /// The choice that lets every vehicle, driver or interval through (the filters start with its id).
    /// </summary>
    private const int All = -1;

    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IConnectivity _connectivity;

    /// <summary>
    /// Number of vehicles left after the interval filter; a failed load sets it to zero.
    /// </summary>
    [ObservableProperty]
    private int _total;

    /// <summary>
    /// The form's choice lists, each headed by the All entry that LoadDataForFilters adds.
    /// </summary>
    [ObservableProperty]
    private List<SimpleDto> _vehicles = [];

    [ObservableProperty]
    private List<SimpleDto> _drivers = [];

    [ObservableProperty]
    private List<SimpleDto> _timeIntervals = [];

    /// <summary>
    /// Id 0 (the filters' start): any; 1 released; 2 not released.
    /// </summary>
    public List<SimpleDto> RideReleases { get; } =
    [
        new() { Id = 0, Name = "Все" },
        new() { Id = 1, Name = "Транспорт выпущен" },
        new() { Id = 2, Name = "Транспорт не выпущен" },
    ];

    public ProductionVehiclesPageViewModel(IApiService apiService, ICacheService cacheService, IConnectivity connectivity)
        : base("Выпуск машин")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _connectivity = connectivity;
    }

    [RelayCommand]
    private async Task RefreshProduction()
    {
        // Offline, the list is emptied and no request is made.
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети", textSize: 14).Show();
            SetDataInCollection([]);
            return;
        }

        // Vehicle or driver set to All sends null; release choice 1 sends true, 2 sends false, and
        // 0 or no choice sends null, meaning any.
        var filter = new ProductionVehicleRideFilterDto
        {
            Date = DateOnly.FromDateTime(Filters.FilterDate),
            SearchString = Filters.SearchText ?? string.Empty,
            VehicleId = Filters.Vehicle is { Id: not All } vehicle ? vehicle.Id : null,
            DriverId = Filters.Driver is { Id: not All } driver ? driver.Id : null,
            RideReleased = Filters.RideRelease?.Id switch { 1 => true, 2 => false, _ => null },
        };

        var result = await _apiService.Ride().GetProductionVehicles(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить выпуск машин", textSize: 14).Show();
            Total = 0;
            SetDataInCollection([]);
            return;
        }

        // The interval is filtered here, not by the server; a null cache answer counts as no
        // intervals.
        var intervals = await _cacheService.GetTimeIntervalsOfRoutes() ?? [];
        // A vehicle passes when no interval or All is chosen, otherwise only if its IntervalId
        // equals the chosen Id, so vehicles with no matching interval (IntervalId null) drop out
        // under any specific choice.
        var vehicles = result.Data.Select(r => WithInterval(new ProductionVehiclesModel(r), intervals))
            .Where(v => Filters.TimeInterval is not { Id: not All } interval || v.IntervalId == interval.Id)
            .ToList();
        Total = vehicles.Count;
        SetDataInCollection(vehicles);
    }

    /// <summary>
    /// The time interval its start falls in: the group "По началу поездки" shows it (named from its
    /// start time, so the groups come in the day's order).
    /// </summary>
    private static ProductionVehiclesModel WithInterval(ProductionVehiclesModel vehicle, List<TimeIntervalsOfRoutesDto> intervals)
    {
        // Only the time of day of the start is compared with the intervals' spans.
        var start = vehicle.DtStart.TimeOfDay;
        // First a half-open match [from, to); failing that, a start exactly at an interval's end
        // goes to the last such interval. With 06:00-12:00 and 12:00-18:00, a 12:00 start goes to
        // the second, and so does an 18:00 start, through the fallback.
        var interval = intervals.FirstOrDefault(i => i.StartFromSpan <= start && start < i.StartToSpan)
                       ?? intervals.LastOrDefault(i => i.StartFromSpan <= start && start <= i.StartToSpan);
        vehicle.IntervalId = interval?.Id;
        // A start outside every interval gets Id int.MaxValue and its own HH:mm as the group name,
        // e.g. 23:40; a matched one gets the interval's Id and "from - to, name".
        vehicle.StartDate = interval is null
            ? new ComboBoxViewModel { Id = int.MaxValue, Name = vehicle.DtStart.ToString("HH:mm") }
            : new ComboBoxViewModel { Id = interval.Id, Name = $"{interval.StartFrom} - {interval.StartTo}, {interval.Name}" };
        return vehicle;
    }

    [RelayCommand]
    private void ClearAndRefresh()
    {
        Filters.SearchText = string.Empty;
        IsRefreshing = true;
    }

    [RelayCommand]
    private void AddDayToDate()
    {
        // Raising IsRefreshing starts the reload for the new day.
        Filters.FilterDate = Filters.FilterDate.AddDays(1);
        IsRefreshing = true;
    }

    [RelayCommand]
    private void RemoveDayToDate()
    {
        Filters.FilterDate = Filters.FilterDate.AddDays(-1);
        IsRefreshing = true;
    }

    /// <summary>
    /// Runs as the filter form opens: the lists, and the chosen items as the very items of the lists.
    /// </summary>
    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        // One All object heads the three lists, so a choice missing from its list falls back to
        // that same object.
        SimpleDto all = new() { Id = All, Name = "Все" };
        // A null cache answer leaves a list holding only All.
        Vehicles = [all, .. await _cacheService.GetOurVehicles() ?? []];
        Drivers = [all, .. await _cacheService.GetOurDrivers() ?? []];
        TimeIntervals = [all, .. (await _cacheService.GetTimeIntervalsOfRoutes() ?? []).Select(i => new SimpleDto { Id = i.Id, Name = i.Name })];
        // Matching by Id puts the list's own instance into the form's copy; a choice no longer
        // offered becomes All.
        TemporaryFilters.Vehicle = Vehicles.FirstOrDefault(v => v.Id == TemporaryFilters.Vehicle?.Id) ?? all;
        TemporaryFilters.Driver = Drivers.FirstOrDefault(d => d.Id == TemporaryFilters.Driver?.Id) ?? all;
        TemporaryFilters.TimeInterval = TimeIntervals.FirstOrDefault(t => t.Id == TemporaryFilters.TimeInterval?.Id) ?? all;
        // Release falls back to its Id 0 entry, since this list holds no -1 item.
        TemporaryFilters.RideRelease = RideReleases.FirstOrDefault(r => r.Id == TemporaryFilters.RideRelease?.Id) ?? RideReleases[0];
        IsBusy = false;
    }

    /// <summary>
    /// The model object itself is passed, so the details page's release changes are made on the
    /// same object this list holds.
    /// </summary>
    [RelayCommand]
    private Task OpenProductionVehicleDetails(ProductionVehiclesModel vehicle)
        => Shell.Current.GoToAsync(nameof(ProductionVehicleDetailsPage), new Dictionary<string, object>
        {
            [nameof(ProductionVehicleDetailsPageViewModel.ProductionVehicle)] = vehicle,
        });
}
