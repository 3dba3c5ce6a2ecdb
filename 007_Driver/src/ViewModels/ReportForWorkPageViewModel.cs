/*
 * Loads the logged-in employee's work reports from the back office and shows them newest first,
 * together with the money and hour totals the server returns. The reports are limited to the
 * Filters' date range and, if one is chosen, a repair area. LoadData refreshes the cached repair
 * areas and then sets IsRefreshing so the list reloads. LoadDataForFilters prepares the filter
 * form through TemporaryFilters. The add and edit commands only navigate.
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
/// The logged-in driver's work reports for the filters' period and repair area, with the sums of
/// money and hours.
/// </summary>
public partial class ReportForWorkPageViewModel : CollectionViewPage<ReportForWorkModel, ReportForWorkFilters>
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IConnectivity _connectivity;
    private readonly IPreferences _preferences;

    [ObservableProperty] private string _pageLabel = string.Empty;
    [ObservableProperty] private string _resultSum = string.Empty;
    [ObservableProperty] private string _resultHours = string.Empty;
    [ObservableProperty] private int _total;
    [ObservableProperty] private List<RepairAreaShortDto> _repairAreas = [];

    public ReportForWorkPageViewModel(IApiService apiService, ICacheService cacheService,
        IConnectivity connectivity, IPreferences preferences) : base("Отчет за рабочий день")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _connectivity = connectivity;
        _preferences = preferences;
    }

    /// <summary>
    /// On every appearance of the page: the repair areas, then the list again.
    /// </summary>
    public async Task LoadData()
    {
        // A null cache answer becomes an empty list, so the bindings never see null.
        RepairAreas = await _cacheService.GetRepairAreas() ?? [];
        IsRefreshing = true;
    }

    [RelayCommand]
    private async Task RefreshReport()
    {
        // When offline, the list is emptied so reports from earlier filters do not stay on screen.
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети", textSize: 14).Show();
            SetDataInCollection([]);
            return;
        }

        // Employees holds only the logged employee's id, which is 0 when none is saved.
        // RepairAreas is null when no area is chosen. Because PageSize is int.MaxValue, every
        // matching report comes in one page, and Total can count them all.
        var filter = new DriverSalaryFilterDto
        {
            DateFrom = Filters.DateFrom,
            DateTo = Filters.DateTo,
            Employees = [_preferences.Get("LoggedEmployeeId", 0)],
            RepairAreas = Filters.RepairArea is { } area ? [area.Id] : null,
            Request = new FiltersRequest { PageSize = int.MaxValue },
        };
        // A failed call is read from Success instead of being caught here.
        var result = await _apiService.DriverSalary().GetFiltered(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить отчёты", textSize: 14).Show();
            SetDataInCollection([]);
            return;
        }

        // The label and totals change only on success; after a failure they keep their earlier
        // values. Sum and Hour are the server's totals, not sums of Items.
        PageLabel = $"{Filters.DateFrom:dd.MM.yyyy} - {Filters.DateTo:dd.MM.yyyy}";
        ResultSum = $"{result.Data.Sum:n0} ₽";
        ResultHours = $"{result.Data.Hour:n0} ч";
        Total = result.Data.Items.Count;
        // Newest first, each DTO wrapped in a ReportForWorkModel.
        SetDataInCollection(result.Data.Items.OrderByDescending(r => r.Date).Select(r => new ReportForWorkModel(r)).ToList());
    }

    /// <summary>
    /// The filter form opens with the repair areas, its choice being the very item of the list.
    /// </summary>
    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        RepairAreas = await _cacheService.GetRepairAreas() ?? [];
        // The choice is matched again by Id, so the picker gets an instance from the new list. For
        // example, if Id 5 was chosen and 5 is still listed, it stays selected; if it is gone or
        // nothing was chosen, the choice becomes null.
        TemporaryFilters.RepairArea = RepairAreas.FirstOrDefault(a => a.Id == TemporaryFilters.RepairArea?.Id);
        IsBusy = false;
    }

    [RelayCommand]
    private Task AddReport() => Shell.Current.GoToAsync(nameof(AddReportPage));

    /// <summary>
    /// The report is passed to EditReportPage under the query key "Report".
    /// </summary>
    [RelayCommand]
    private Task EditReport(ReportForWorkModel report) =>
        Shell.Current.GoToAsync(nameof(EditReportPage), new Dictionary<string, object> { ["Report"] = report });
}
