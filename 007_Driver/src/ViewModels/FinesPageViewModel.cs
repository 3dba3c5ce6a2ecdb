/*
 * Loads the logged-in driver's fines for the applied filters and shows them newest first, with a
 * period label, the discounted total and a count. RefreshFines builds one request;
 * LoadDataForFilters fills the status and vehicle lists for the filter sheet from the cache;
 * EditFine opens the fine's page, passing the same FineViewModel the list holds.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.DTO.Code;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// The logged-in driver's traffic fines for the filters' status, vehicle and period, with the
/// sum due.
/// </summary>
public partial class FinesPageViewModel : CollectionViewPage<FineViewModel, FinesPageFilters>
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IConnectivity _connectivity;
    private readonly IPreferences _preferences;

    [ObservableProperty] private string _pageLabel = string.Empty;
    [ObservableProperty] private string _resultSum = string.Empty;
    [ObservableProperty] private int _total;
    [ObservableProperty] private List<SimpleDto> _statuses = [];
    [ObservableProperty] private List<SimpleDto> _transports = [];

    public FinesPageViewModel(IApiService apiService, ICacheService cacheService,
        IConnectivity connectivity, IPreferences preferences) : base("Нарушения ПДД")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _connectivity = connectivity;
        _preferences = preferences;
    }

    [RelayCommand]
    private async Task RefreshFines()
    {
        // Offline nothing is requested and the list is emptied.
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети", textSize: 14).Show();
            SetDataInCollection([]);
            return;
        }

        // The driver comes from the "LoggedEmployeeId" preference, 0 when unset; each single
        // choice becomes a one-item id array or null, and all items come in one page of
        // int.MaxValue size.
        var filter = new FineFilterDto
        {
            DateFrom = Filters.DateFrom,
            DateTo = Filters.DateTo,
            Drivers = [_preferences.Get("LoggedEmployeeId", 0)],
            PipelineStatuses = Filters.Status is { } status ? [status.Id] : null,
            Vehicles = Filters.Transport is { } transport ? [transport.Id] : null,
            Request = new FiltersRequest { PageSize = int.MaxValue },
        };
        var result = await _apiService.Fine().GetForGrid(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить нарушения", textSize: 14).Show();
            SetDataInCollection([]);
            return;
        }

        PageLabel = $"{Filters.DateFrom:dd.MM.yyyy} - {Filters.DateTo:dd.MM.yyyy}";
        // The sum is the server's SumWithDiscount over the result, not added up here from the
        // items' Sum.
        ResultSum = $"{result.Data.SumWithDiscount:n0} ₽";
        Total = result.Data.Items.Count;
        // Fines are sorted by Date newest first; a null Date sorts as the smallest value, so such
        // fines come last.
        SetDataInCollection(result.Data.Items.OrderByDescending(f => f.Date).Select(f => new FineViewModel(f)).ToList());
    }

    /// <summary>
    /// The filter form opens with the statuses and vehicles, its choices being the very items of
    /// the lists.
    /// </summary>
    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        Statuses = await _cacheService.GetFineStatuses() ?? [];
        Transports = await _cacheService.GetOurVehicles() ?? [];
        // An id missing from the new list clears that choice.
        TemporaryFilters.Status = Statuses.FirstOrDefault(s => s.Id == TemporaryFilters.Status?.Id);
        TemporaryFilters.Transport = Transports.FirstOrDefault(t => t.Id == TemporaryFilters.Transport?.Id);
        IsBusy = false;
    }

    [RelayCommand]
    private Task EditFine(FineViewModel fine) =>
        Shell.Current.GoToAsync(nameof(EditFinePage), new Dictionary<string, object> { ["Fine"] = fine });
}
