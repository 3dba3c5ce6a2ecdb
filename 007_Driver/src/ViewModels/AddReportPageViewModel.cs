/*
 * Starts loading the repair areas and transport types from the cache as soon as it is built,
 * without waiting, and preselects the first of each. Save then checks, in this order, that both
 * are chosen, that the hours are a positive whole number and that any required comment is filled
 * in. It stops at the first failed check with a toast. A valid report is sent to the driver-salary
 * update call for the logged-in employee, and on success the page navigates back.
 */
using BackOffice.API.Client.Abstractions;
using CALVIREL.Common.Extensions;
using Common.DTO;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A new work report of the logged-in driver: the day (from the start of last month to today),
/// the repair area, the transport, the hours and, where the area asks for it, a comment.
/// </summary>
public partial class AddReportPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;

    [ObservableProperty] private DateTime _date = DateTime.Today;
    /// <summary>
    /// The first day of this month moved back one month, so any day of the current or the previous
    /// month can be picked.
    /// </summary>
    [ObservableProperty] private DateTime _minDate = DateTime.Today.StartOfMonth().AddMonths(-1);
    [ObservableProperty] private DateTime _maxDate = DateTime.Today;
    [ObservableProperty] private List<RepairAreaShortDto> _repairAreas = [];

    /// <summary>
    /// Changing the area also notifies CommentVisible, so the comment box appears or hides with it.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(CommentVisible))]
    private RepairAreaShortDto? _repairArea;

    [ObservableProperty] private int _repairAreaIndex = -1;
    [ObservableProperty] private List<SimpleDto> _transportTypes = [];
    [ObservableProperty] private SimpleDto? _transportType;
    [ObservableProperty] private int _transportTypeIndex = -1;
    [ObservableProperty] private string _hours = string.Empty;
    [ObservableProperty] private string _comment = string.Empty;

    /// <summary>
    /// The comment is asked for where the repair area requires one.
    /// </summary>
    public bool CommentVisible => RepairArea?.CommentRequired == true;

    public AddReportPageViewModel(IApiService apiService, ICacheService cacheService, IPreferences preferences)
        : base("Новый отчёт")
    {
        _apiService = apiService;
        _preferences = preferences;
        // The returned task is discarded, so the constructor returns at once and the lists arrive
        // later while IsBusy is true.
        _ = LoadLists(cacheService);
    }

    /// <summary>
    /// The lists, each with its first item chosen.
    /// </summary>
    private async Task LoadLists(ICacheService cacheService)
    {
        IsBusy = true;
        RepairAreas = await cacheService.GetRepairAreas() ?? [];
        TransportTypes = await cacheService.GetTransportTypes() ?? [];
        // Index -1 means nothing is selected; it is used when a list comes back empty.
        RepairAreaIndex = RepairAreas.Count > 0 ? 0 : -1;
        RepairArea = RepairAreas.FirstOrDefault();
        TransportTypeIndex = TransportTypes.Count > 0 ? 0 : -1;
        TransportType = TransportTypes.FirstOrDefault();
        IsBusy = false;
    }

    [RelayCommand]
    private async Task Save()
    {
        if (RepairArea is null || TransportType is null)
        {
            await Toast.Make("Выберите тип деятельности и транспорт", textSize: 14).Show();
            return;
        }

        // Only positive whole numbers pass: "8" gives 8, while "0", "7.5" or an empty field stop
        // here.
        if (!int.TryParse(Hours, out var hours) || hours <= 0)
        {
            await Toast.Make("Укажите количество часов", textSize: 14).Show();
            return;
        }

        if (CommentVisible && string.IsNullOrWhiteSpace(Comment))
        {
            await Toast.Make("Опишите, чем вы занимались", textSize: 14).Show();
            return;
        }

        IsBusy = true;
        // The area and the transport are sent both as id-and-name objects and as separate id and
        // text fields. The comment is dropped when the current area needs none, even if one was
        // typed.
        var report = new DriverSalaryDto
        {
            Date = Date.Date,
            Hour = hours,
            RepairArea = new SimpleDto { Id = RepairArea.Id, Name = RepairArea.Name },
            RepairAreaId = RepairArea.Id,
            RepairAreaEntityText = RepairArea.Name,
            TransportType = new SimpleDto { Id = TransportType.Id, Name = TransportType.Name },
            TransportTypeNameWithNumber = TransportType.Name,
            Comment = CommentVisible ? Comment : string.Empty,
            Employee = new EmployeeShortDto { Id = _preferences.Get("LoggedEmployeeId", 0) },
            CreatedOn = DateTime.Now,
        };
        var result = await _apiService.DriverSalary().Update(report).Safe();
        IsBusy = false;
        if (!result.Success)
        {
            await Toast.Make("Не удалось сохранить отчёт", textSize: 14).Show();
            return;
        }

        await Toast.Make("Отчёт сохранён", textSize: 14).Show();
        // ".." goes back one level in the Shell navigation stack.
        await Shell.Current.GoToAsync("..");
    }
}
