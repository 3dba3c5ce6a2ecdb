using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// The logged driver's vehicle inspections between the filter's dates, found by text, state and
/// vehicle. A schedule reminder opens it with the timing of the day's inspections to perform.
/// </summary>
public partial class TransportInspectionPageViewModel : CollectionViewPage<TransportInspectionViewModel, TransportInspectionFilters>, IQueryAttributable
{
    /// <summary>
    /// The choice that lets every state or vehicle through (the filters start with its id).
    /// </summary>
    private const int All = -1;

    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IConnectivity _connectivity;
    private readonly IPreferences _preferences;

    [ObservableProperty]
    private int _total;

    [ObservableProperty]
    private List<SimpleDto> _transportVehicles = [];

    public List<SimpleDto> States { get; } =
        [new SimpleDto { Id = All, Name = "Все" }, .. TransportInspectionViewModel.StateNames.Select(s => new SimpleDto { Id = (int)s.Key, Name = s.Value })];

    public TransportInspectionPageViewModel(IApiService apiService, ICacheService cacheService, IConnectivity connectivity, IPreferences preferences)
        : base("Осмотры ТС", false)
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _connectivity = connectivity;
        _preferences = preferences;
    }

    /// <summary>
    /// From a schedule reminder: today's inspections of that timing.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue(nameof(TransportInspectionFilters.InspectionTiming), out var timing) && timing is TransportInspectionTiming inspectionTiming)
        {
            Filters = new TransportInspectionFilters { InspectionTiming = inspectionTiming };
        }

        IsRefreshing = true;
    }

    [RelayCommand]
    private async Task RefreshInspections()
    {
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети", textSize: 14).Show();
            SetDataInCollection([]);
            return;
        }

        var filter = new TransportInspectionFilterDto
        {
            DateFrom = Filters.DateFrom.Date,
            DateTo = Filters.DateTo.Date,
            SearchString = Filters.SearchText,
            States = Filters.State is { Id: not All } state ? [(TransportInspectionState)state.Id] : null,
            InspectionTimings = Filters.InspectionTiming is { } timing ? [timing] : null,
            TransportVehicles = Filters.TransportVehicle is { Id: not All } vehicle ? [vehicle.Id] : null,
            Drivers = [_preferences.Get("LoggedEmployeeId", 0)],
        };

        var result = await _apiService.TransportInspection().GetFiltered(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить осмотры", textSize: 14).Show();
            Total = 0;
            SetDataInCollection([]);
            return;
        }

        var inspections = result.Data.Select(i => new TransportInspectionViewModel(i)).ToList();
        Total = inspections.Count;
        SetDataInCollection(inspections);
    }

    [RelayCommand]
    private void ClearAndRefresh()
    {
        Filters.SearchText = string.Empty;
        IsRefreshing = true;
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
    /// Runs as the filter form opens: the vehicles, and the chosen items as the very items of the lists.
    /// </summary>
    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        TransportVehicles = [new SimpleDto { Id = All, Name = "Все" }, .. await _cacheService.GetOurVehicles() ?? []];
        TemporaryFilters.State = States.FirstOrDefault(s => s.Id == TemporaryFilters.State?.Id) ?? States[0];
        TemporaryFilters.TransportVehicle = TransportVehicles.FirstOrDefault(v => v.Id == TemporaryFilters.TransportVehicle?.Id) ?? TransportVehicles[0];
        IsBusy = false;
    }

    [RelayCommand]
    private Task OpenDetails(TransportInspectionViewModel inspection) => OpenInspection(inspection);

    /// <summary>
    /// The inspection is performed on its details page: result, photos, save.
    /// </summary>
    [RelayCommand]
    private Task CompleteInspection(TransportInspectionViewModel inspection) => OpenInspection(inspection);

    private static Task OpenInspection(TransportInspectionViewModel inspection)
        => Shell.Current.GoToAsync("TransportInspectionDetailsPage", new Dictionary<string, object>
        {
            [nameof(TransportInspectionDetailsPageViewModel.Inspection)] = inspection,
        });
}
