using System.Collections.ObjectModel;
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

namespace Driver.ViewModels;

/// <summary>
/// The logged driver's past rides and repairs between the filter's dates, of the chosen type.
/// </summary>
public partial class PastRidesPageViewModel : CollectionViewPage<RideViewModel, PastRidesFilters>
{
    /// <summary>
    /// The order-type choice that lets every ride through (PastRidesFilters starts with its id).
    /// </summary>
    private const int AllOrderTypes = -1;

    private readonly IApiService _apiService;
    private readonly IConnectivity _connectivity;
    private readonly IPreferences _preferences;
    private readonly IPermissionService _permissionService;

    /// <summary>
    /// The rides of the dates before the order-type filter; the filter form offers their types.
    /// </summary>
    private List<RideViewModel> _loadedRides = [];

    public ObservableCollection<SimpleDto> OrderTypes { get; } = [];

    [ObservableProperty]
    private bool _showBonuses;

    [ObservableProperty]
    private decimal _totalDriverBonuses;

    public PastRidesPageViewModel(
        IApiService apiService,
        IConnectivity connectivity,
        IPreferences preferences,
        IPermissionService permissionService)
        : base("История поездок")
    {
        _apiService = apiService;
        _connectivity = connectivity;
        _preferences = preferences;
        _permissionService = permissionService;
    }

    [RelayCommand]
    private async Task RefreshRides()
    {
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети", textSize: 14).Show();
            IsRefreshing = false;
            return;
        }

        var employeeId = _preferences.Get("LoggedEmployeeId", 0);
        var rides = await Rides.Load(_apiService, employeeId, Filters.DateFrom, Filters.DateTo);
        _loadedRides = rides?.Where(r => r.ShowInHistory).ToList() ?? [];

        var orderType = Filters.OrderType;
        var shown = _loadedRides
            .Where(r => orderType is null || orderType.Id == AllOrderTypes || r.RideType == orderType.Name)
            .ToList();
        TotalDriverBonuses = shown.Sum(r => r.TotalDriverBonus);
        ShowBonuses = _permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppShowSalaryByRides);
        SetDataInCollection(shown);
    }

    /// <summary>
    /// Keeps the range in order: moving one end past the other brings the other along.
    /// </summary>
    [RelayCommand]
    private void DateSelected(bool isStart)
    {
        if (Filters.DateTo < Filters.DateFrom)
        {
            if (isStart)
            {
                Filters.DateTo = Filters.DateFrom;
            }
            else
            {
                Filters.DateFrom = Filters.DateTo;
            }
        }

        IsRefreshing = true;
    }

    /// <summary>
    /// Runs as the filter form opens: it offers "all" and the types of the loaded rides.
    /// </summary>
    [RelayCommand]
    private void LoadDataForFilters()
    {
        OrderTypes.Clear();
        OrderTypes.Add(new SimpleDto { Id = AllOrderTypes, Name = "Все" });
        var id = 0;
        foreach (var rideType in _loadedRides.Select(r => r.RideType).Distinct().Order())
        {
            OrderTypes.Add(new SimpleDto { Id = ++id, Name = rideType });
        }

        var chosen = TemporaryFilters.OrderType;
        TemporaryFilters.OrderType = OrderTypes.FirstOrDefault(o => chosen is not null && chosen.Id != AllOrderTypes && o.Name == chosen.Name)
                                     ?? OrderTypes[0];
        IsBusy = false;
    }

    [RelayCommand]
    private Task OpenRideDetail(RideViewModel ride)
        => Shell.Current.GoToAsync(nameof(RideDetailsPage), new Dictionary<string, object>
        {
            [nameof(RideDetailsPageViewModel.Ride)] = ride,
        });

    /// <summary>
    /// A ride may have ended while the app slept.
    /// </summary>
    public override void OnAppResume()
    {
        IsRefreshing = true;
    }
}
