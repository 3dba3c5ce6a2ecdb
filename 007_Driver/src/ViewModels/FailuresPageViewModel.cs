/*
 * Lists transport failures from the back office for the current filters, optionally tied to one
 * vehicle passed in by navigation. RefreshFailures turns the applied Filters into one request,
 * filters the fix and planned-fix ranges on the device and hands the result to
 * SetDataInCollection. LoadDataForFilters fills the pick lists for the filter sheet and rebinds
 * TemporaryFilters to their items; choosing a category reloads its fault types. EditFailure and
 * AddFailure open the failure form with an existing, vehicle-only or empty FailureViewModel.
 */
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.DTO.Code;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// Доработки ТС: неисправности транспорта с фильтрами и группировкой; добавление и правка.
/// A vehicle passed in ("Vehicle") narrows the list to it; "IsRefreshing" reloads it.
/// </summary>
[QueryProperty(nameof(Vehicle), nameof(Vehicle))]
[QueryProperty(nameof(IsRefreshing), nameof(IsRefreshing))]
public partial class FailuresPageViewModel : CollectionViewPage<FailureViewModel, FailuresPageFilters>
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IConnectivity _connectivity;

    [ObservableProperty] private int _total;
    [ObservableProperty] private SimpleDto? _vehicle;
    [ObservableProperty] private List<SimpleDto> _categories = [];
    [ObservableProperty] private List<SimpleDto> _types = [];
    [ObservableProperty] private List<SimpleDto> _pipelineStatuses = [];
    [ObservableProperty] private List<SimpleDto> _vehicles = [];
    [ObservableProperty] private List<RepairPriorityDto> _repairPriorities = [];
    [ObservableProperty] private List<PartStatusDto> _partStatuses = [];

    /// <summary>
    /// Id 1 and 0 map to IsActual true and false in the request; no choice sends null.
    /// </summary>
    public List<SimpleDto> IsActualList { get; } =
    [
        new() { Id = 1, Name = "Да" },
        new() { Id = 0, Name = "Нет" },
    ];

    public List<SimpleDto> ShowCarsList { get; } =
    [
        new() { Id = (int)CarFilterTypeOption.Mine, Name = "Только мои" },
        new() { Id = (int)CarFilterTypeOption.All, Name = "Все" },
    ];

    public FailuresPageViewModel(IApiService apiService, ICacheService cacheService, IConnectivity connectivity)
        : base("Доработки ТС")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _connectivity = connectivity;
    }

    partial void OnVehicleChanged(SimpleDto? value)
    {
        // Replaces all filters with defaults plus this vehicle, so earlier choices, the search
        // text included, are dropped; a null vehicle also resets them. Setting IsRefreshing then
        // asks for a reload, as the query parameter of that name does.
        Filters = new FailuresPageFilters { Vehicle = value };
        IsRefreshing = true;
    }

    [RelayCommand]
    private async Task RefreshFailures()
    {
        // Offline nothing is requested and the list is emptied.
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети").Show();
            SetDataInCollection([]);
            return;
        }

        // Each single choice becomes a one-item id array, or null when nothing is chosen; ShowCars
        // is true only for the "All" option, so the default "Mine" and no choice both send false.
        // All items come in one page of int.MaxValue size.
        var filter = new TransportFailureFilterDto
        {
            Description = Filters.SearchText,
            CategoryId = Filters.Category is { } category ? [category.Id] : null,
            TypeId = Filters.Type is { } type ? [type.Id] : null,
            PipelineStatusIds = Filters.PipelineStatus is { } status ? [status.Id] : null,
            IsActual = Filters.IsActual is { } actual ? actual.Id == 1 : null,
            VehicleId = Filters.Vehicle?.Id,
            RepairPriority = Filters.RepairPriority is { } priority ? [priority.Id] : null,
            PartStatus = Filters.PartStatus is { } part ? [part.Id] : null,
            ShowCars = Filters.ShowCars?.Id == (int)CarFilterTypeOption.All,
            TransportFailureDateType = TransportFailureDateType.CreatedOn,
            DateFrom = Filters.CreatedOnFrom,
            DateTo = Filters.CreatedOnTo,
            Request = new FiltersRequest { PageSize = int.MaxValue },
        };

        var result = await _apiService.TransportFailure().GetFiltered(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить доработки").Show();
            SetDataInCollection([]);
            Total = 0;
            return;
        }

        // The request carries one date range (the creation date); the fix and planned-fix ranges
        // are applied here.
        var failures = result.Data.Select(f => new FailureViewModel(f))
            .Where(f => Within(f.FixedOn, Filters.FixedOnFrom, Filters.FixedOnTo)
                        && Within(f.PlanningFixDate, Filters.PlannedFixFrom, Filters.PlannedFixTo))
            .ToList();
        // Total counts the failures left after the date filtering here, not the server's count.
        Total = failures.Count;
        SetDataInCollection(failures);
    }

    /// <summary>
    /// Both ends are inclusive by day: from becomes its midnight, to the next midnight. E.g. a to
    /// of the 15th at 14:00 gives a bound of the 16th at 00:00, so a failure fixed at 23:59 on the
    /// 15th passes. A null date fails any set bound, since lifted comparisons with null are false;
    /// with no bounds every failure passes.
    /// </summary>
    private static bool Within(DateTime? date, DateTime? from, DateTime? to) =>
        (from is null || date >= from.Value.Date) && (to is null || date < to.Value.Date.AddDays(1));

    [RelayCommand]
    private void ClearAndRefresh()
    {
        // Only the search text is cleared; the other filters stay.
        Filters.SearchText = string.Empty;
        IsRefreshing = true;
    }

    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        // The five lists load one after another from the cache; a null answer becomes an empty
        // list.
        Categories = await _cacheService.GetFailureCategories() ?? [];
        PipelineStatuses = await _cacheService.GetFailureStatuses() ?? [];
        Vehicles = await _cacheService.GetOurVehicles() ?? [];
        RepairPriorities = await _cacheService.GetRepairPriorites() ?? [];
        PartStatuses = await _cacheService.GetPartStatuses() ?? [];
        // The sheet shows the chosen items only when they are the very items of the lists (choosing
        // the category clears the type, so the type's id is kept first).
        var typeId = TemporaryFilters.Type?.Id;
        TemporaryFilters.Category = Categories.FirstOrDefault(c => c.Id == TemporaryFilters.Category?.Id);
        await LoadTypes(TemporaryFilters.Category);
        TemporaryFilters.Type = Types.FirstOrDefault(t => t.Id == typeId);
        TemporaryFilters.PipelineStatus = PipelineStatuses.FirstOrDefault(s => s.Id == TemporaryFilters.PipelineStatus?.Id);
        // The fixed IsActual and ShowCars lists are rebound the same way; an id not in a list
        // leaves that filter null.
        TemporaryFilters.IsActual = IsActualList.FirstOrDefault(a => a.Id == TemporaryFilters.IsActual?.Id);
        TemporaryFilters.Vehicle = Vehicles.FirstOrDefault(v => v.Id == TemporaryFilters.Vehicle?.Id);
        TemporaryFilters.RepairPriority = RepairPriorities.FirstOrDefault(p => p.Id == TemporaryFilters.RepairPriority?.Id);
        TemporaryFilters.PartStatus = PartStatuses.FirstOrDefault(p => p.Id == TemporaryFilters.PartStatus?.Id);
        TemporaryFilters.ShowCars = ShowCarsList.FirstOrDefault(s => s.Id == TemporaryFilters.ShowCars?.Id);
        IsBusy = false;
    }

    /// <summary>
    /// A category narrows the types to its own; the chosen type is cleared.
    /// </summary>
    [RelayCommand]
    private async Task CategorySelected()
    {
        // Cleared before the types reload, so a type of the former category cannot stay selected.
        TemporaryFilters.Type = null;
        await LoadTypes(TemporaryFilters.Category);
    }

    private async Task LoadTypes(SimpleDto? category)
    {
        if (category is null)
        {
            Types = [];
            return;
        }

        // The API takes the category id as a string; a failed call leaves no types.
        var result = await _apiService.FaultType().GetForCategory(category.Id.ToString()).Safe();
        Types = result.Success ? result.Data : [];
    }

    /// <summary>
    /// Opens a failure, or with none a new failure of the chosen vehicle.
    /// </summary>
    [RelayCommand]
    private Task EditFailure(FailureViewModel? failure) =>
        Shell.Current.GoToAsync(nameof(EditFailurePage), new Dictionary<string, object>
        {
            ["Failure"] = failure ?? new FailureViewModel { VehicleId = Filters.Vehicle?.Id, VehicleName = Filters.Vehicle?.Name ?? string.Empty },
        });

    /// <summary>
    /// Unlike EditFailure with null, this sends a failure with no vehicle even when one is
    /// filtered.
    /// </summary>
    [RelayCommand]
    private Task AddFailure() =>
        Shell.Current.GoToAsync(nameof(EditFailurePage), new Dictionary<string, object> { ["Failure"] = new FailureViewModel() });
}
