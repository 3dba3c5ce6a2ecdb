using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using Microsoft.Maui.Networking;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// Оснащение ТС: the vehicle's equipment ("Auto"), each item swiped to yes or no; every change
/// goes to the back office and the list is loaded again.
/// </summary>
[QueryProperty(nameof(Auto), nameof(Auto))]
public partial class VehicleEquipmentsPageViewModel : CollectionViewPage<VehicleEquipmentViewModel, VehicleEquipmentsFilters>
{
    private readonly IApiService _apiService;
    private readonly IConnectivity _connectivity;

    [ObservableProperty] private AutoViewModel? _auto;
    [ObservableProperty] private int _total;

    public VehicleEquipmentsPageViewModel(IApiService apiService, IConnectivity connectivity)
        : base("Оснащение ТС", false)
    {
        _apiService = apiService;
        _connectivity = connectivity;
    }

    partial void OnAutoChanged(AutoViewModel? value) => IsRefreshing = true;

    [RelayCommand]
    private async Task RefreshData()
    {
        if (Auto is null || _connectivity.NoInternet())
        {
            if (Auto is not null) await Toast.Make("Проверьте подключение к сети").Show();
            SetDataInCollection([]);
            return;
        }

        var filter = new VehicleEquipmentFilterDto { Vehicles = [Auto.VehicleId] };
        var result = await _apiService.VehicleEquipment().GetFiltered(filter).Safe();
        if (!result.Success)
        {
            await Toast.Make("Не удалось загрузить оснащение").Show();
            SetDataInCollection([]);
            Total = 0;
            return;
        }

        var items = result.Data.Items
            .OrderBy(e => e.VehicleEquipmentByCategoryTypeSequenceNumber)
            .Select(e => new VehicleEquipmentViewModel(e))
            .ToList();
        Total = items.Count;
        SetDataInCollection(items);
    }

    /// <summary>
    /// The start action: yes, or back to unknown for an item that is already yes.
    /// </summary>
    [RelayCommand]
    private Task SwipeToYes(VehicleEquipmentViewModel item) =>
        ChangeState(item, item.Available == YesNoUnknown.Yes ? YesNoUnknown.Unknown : YesNoUnknown.Yes);

    /// <summary>
    /// The end action: no, or back to unknown for an item that is already no.
    /// </summary>
    [RelayCommand]
    private Task SwipeToNo(VehicleEquipmentViewModel item) =>
        ChangeState(item, item.Available == YesNoUnknown.No ? YesNoUnknown.Unknown : YesNoUnknown.No);

    private async Task ChangeState(VehicleEquipmentViewModel item, YesNoUnknown available)
    {
        IsBusy = true;
        var result = await _apiService.VehicleEquipment().ChangeState(item.Id, available).Safe();
        IsBusy = false;
        if (!result.Success || !result.Data)
        {
            await Toast.Make("Не удалось изменить статус").Show();
            return;
        }

        IsRefreshing = true;
    }
}
