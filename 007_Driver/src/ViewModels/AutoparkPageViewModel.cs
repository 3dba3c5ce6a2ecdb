/*
 * Loads the client's vehicles from the back office and lets the driver narrow them with search and
 * filters. RefreshAutos turns the applied Filters into a PossibleVehicleClientFilterDto, asks for
 * every vehicle in one page, and maps each one with ToAuto into the collection and Total.
 * LoadDataForFilters fills the filter sheet's lists from the cache and points the TemporaryFilters
 * choices at items of those lists. Other commands open a vehicle's details or a new failure for
 * it.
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
using Microsoft.Maui.Networking;
using Shared.Extensions;
using Shared.ViewModels;

namespace Driver.ViewModels;

/// <summary>
/// Автопарк: транспорт клиента из бэк-офиса с поиском, фильтрами и группировкой.
/// </summary>
public partial class AutoparkPageViewModel : CollectionViewPage<AutoViewModel, AutoparkPageFilters>
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IConnectivity _connectivity;

    /// <summary>
    /// Set to the number of vehicles loaded; it is 0 after a failed load.
    /// </summary>
    [ObservableProperty]
    private int _total;

    [ObservableProperty]
    private List<SimpleDto> _transportTypes = [];

    [ObservableProperty]
    private List<SimpleDto> _manufacturers = [];

    /// <summary>
    /// Choices for the passenger-car scope; their ids are CarFilterTypeOption values.
    /// </summary>
    public List<SimpleDto> ShowCarsList { get; } =
    [
        new() { Id = (int)CarFilterTypeOption.Mine, Name = "Только мои" },
        new() { Id = (int)CarFilterTypeOption.All, Name = "Все" },
    ];

    public AutoparkPageViewModel(IApiService apiService, ICacheService cacheService, IConnectivity connectivity)
        : base("Автопарк")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _connectivity = connectivity;
    }

    [RelayCommand]
    private async Task RefreshAutos()
    {
        // Offline, the list is emptied and no request is made.
        if (_connectivity.NoInternet())
        {
            await Toast.Make("Проверьте подключение к сети").Show();
            SetDataInCollection([]);
            return;
        }

        // A single-choice filter becomes a one-element id array, or null when nothing is chosen.
        // ShowCars is true only for "All"; "Mine" or no choice gives false. Text ranges that do
        // not parse become null, so "2015" gives 2015 while "" or "20x5" gives null. PageSize
        // int.MaxValue asks for the whole list in one page.
        var filter = new PossibleVehicleClientFilterDto
        {
            SearchText = Filters.SearchText,
            TransportType = Filters.TransportType is { } type ? [type.Id] : null,
            Manufacturer = Filters.Manufacturer is { } manufacturer ? [manufacturer.Id] : null,
            ShowCars = Filters.ShowCars?.Id == (int)CarFilterTypeOption.All,
            YearFrom = int.TryParse(Filters.YearFrom, out var yearFrom) ? yearFrom : null,
            YearTo = int.TryParse(Filters.YearTo, out var yearTo) ? yearTo : null,
            NumPlacesFrom = int.TryParse(Filters.NumPlacesFrom, out var placesFrom) ? placesFrom : null,
            NumPlacesTo = int.TryParse(Filters.NumPlacesTo, out var placesTo) ? placesTo : null,
            DatePurchaseFrom = Filters.DatePurchaseFrom,
            DatePurchaseTo = Filters.DatePurchaseTo,
            Request = new FiltersRequest { PageSize = int.MaxValue },
        };

        var result = await _apiService.Client().GetVehicles(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить автопарк").Show();
            SetDataInCollection([]);
            Total = 0;
            return;
        }

        // Total is the count of mapped vehicles, so it matches what the collection holds.
        var autos = result.Data.Items.Select(ToAuto).ToList();
        Total = autos.Count;
        SetDataInCollection(autos);
    }

    [RelayCommand]
    private void ClearAndRefresh()
    {
        // Only the search text is cleared; the other filters stay. The command raises IsRefreshing
        // instead of calling RefreshAutos itself.
        Filters.SearchText = string.Empty;
        IsRefreshing = true;
    }

    [RelayCommand]
    private async Task LoadDataForFilters()
    {
        // A null from the cache becomes an empty list, so the pickers and the lookups below always
        // have a list.
        TransportTypes = await _cacheService.GetTransportTypes() ?? [];
        Manufacturers = await _cacheService.GetTransportManufacturers() ?? [];
        // The sheet shows the chosen items only when they are the very items of the lists.
        TemporaryFilters.TransportType = TransportTypes.FirstOrDefault(t => t.Id == TemporaryFilters.TransportType?.Id);
        // Matching is by id. No previous choice, or an id missing from the new list, gives null.
        TemporaryFilters.Manufacturer = Manufacturers.FirstOrDefault(m => m.Id == TemporaryFilters.Manufacturer?.Id);
        TemporaryFilters.ShowCars = ShowCarsList.FirstOrDefault(s => s.Id == TemporaryFilters.ShowCars?.Id);
        IsBusy = false;
    }

    /// <summary>
    /// The AutoViewModel goes under the "Auto" key, which AutoDetailsPageViewModel takes as its
    /// Auto query property and then loads.
    /// </summary>
    [RelayCommand]
    private Task OpenAutoDetails(AutoViewModel auto) =>
        Shell.Current.GoToAsync(nameof(AutoDetailsPage), new Dictionary<string, object> { ["Auto"] = auto });

    /// <summary>
    /// Only the vehicle id and the "model plate" name are filled in. EditFailurePageViewModel
    /// offers this vehicle even when it is not in its own vehicle list.
    /// </summary>
    [RelayCommand]
    private Task AddFailure(AutoViewModel auto) =>
        Shell.Current.GoToAsync(nameof(EditFailurePage), new Dictionary<string, object>
        {
            ["Failure"] = new FailureViewModel { VehicleId = auto.VehicleId, VehicleName = auto.VehicleTransportModelName + " " + auto.VehicleFullNumber },
        });

    /// <summary>
    /// A vehicle of the list as the pages show it.
    /// </summary>
    public static AutoViewModel ToAuto(PossibleVehicleClientDto dto) => new()
    {
        VehicleId = dto.VehicleId ?? dto.Id,
        VehicleFullNumber = dto.VehicleFullNumber,
        VehicleFailuresCount = dto.VehicleFailuresCount,
        Category = new ComboBoxViewModel
        {
            Id = dto.VehicleTransportModelClusterTransportTransportCategorySequenceNumber,
            Name = dto.VehicleTransportModelClusterTransportTransportCategoryName,
        },
        Year = dto.VehicleYear,
        Seats = dto.VehicleNumPlaces ?? dto.VehicleTransportModelNumPlaces,
        VehicleTransportModelName = dto.VehicleTransportModelFullName ?? dto.VehicleTransportModelName,
        VehicleTransportModelTransportTypeId = dto.VehicleTransportModelTransportTypeId,
        TransportType = new ComboBoxViewModel
        {
            Id = dto.VehicleTransportModelTransportTypeId ?? 0,
            Name = dto.VehicleTransportModelTransportTypeName ?? string.Empty,
        },
        VehicleTransportModelTransportManufacturerName = dto.VehicleTransportModelTransportManufacturerName,
        VehicleDatePurchase = dto.VehicleDatePurchase?.ToString("dd.MM.yyyy") ?? string.Empty,
        VehicleDatePurchaseDate = dto.VehicleDatePurchase?.Date,
        PhonesDefault = Phones(dto.DefaultDriverContactData),
        PhonesBackup = Phones(dto.BackupDriverContactData),
        VehicleHasPhotos = dto.VehiclePhotoCount > 0,
        DefaultDriverFullName = dto.DefaultDriverFullName,
        BackupDriverFullName = dto.BackupDriverFullName,
    };

    /// <summary>
    /// A driver's contact data lists the phones one after another, separated by commas, semicolons
    /// or line breaks.
    /// </summary>
    private static List<string> Phones(string? contactData) =>
        (contactData ?? string.Empty).Split([',', ';', '\n'], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
}
