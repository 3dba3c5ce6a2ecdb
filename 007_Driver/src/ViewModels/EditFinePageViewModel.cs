/*
 * Shows one fine handed in by navigation and lets the driver move it to another pipeline status or
 * open its vehicle. Setting Fine starts Load, which fetches the status list from the cache and the
 * photos from the API at the same time, and keeps IsBusy set until both end. ChangeStatus sends
 * the chosen status to the back office and, on success, writes it into the same FineViewModel, so
 * views bound to that object show the new status. GoToVehicle looks the vehicle up by the fine's
 * VehicleId and opens the vehicle details page.
 */
using System.Collections.ObjectModel;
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
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A fine of the list ("Fine"): its photos, its status, which the driver changes in reply to the
/// fine, and its vehicle.
/// </summary>
[QueryProperty(nameof(Fine), nameof(Fine))]
public partial class EditFinePageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;

    [ObservableProperty] private FineViewModel? _fine;
    [ObservableProperty] private bool _isPhotosLoading;
    [ObservableProperty] private int _photoSliderIndex;
    [ObservableProperty] private List<SimpleDto> _statuses = [];
    [ObservableProperty] private SimpleDto? _status;
    /// <summary>
    /// Stays -1 until the statuses load, and stays -1 when the fine's status is not in the list.
    /// </summary>
    [ObservableProperty] private int _statusIndex = -1;

    public ObservableCollection<ImageSource> Photos { get; } = [];

    /// <summary>
    /// Stays true while photos load, so the photo area is kept during the request; Photos.Add
    /// raises no change of this property, but the later IsPhotosLoading = false does.
    /// </summary>
    public bool HasPhotos => IsPhotosLoading || Photos.Count > 0;

    public EditFinePageViewModel(IApiService apiService, ICacheService cacheService) : base("Нарушение ПДД")
    {
        _apiService = apiService;
        _cacheService = cacheService;
    }

    partial void OnIsPhotosLoadingChanged(bool value) => OnPropertyChanged(nameof(HasPhotos));

    partial void OnFineChanged(FineViewModel? value)
    {
        if (value is null) return;
        // Not awaited: the setter returns at once and the load runs on while the page opens.
        _ = Load(value);
    }

    private async Task Load(FineViewModel fine)
    {
        IsBusy = true;
        await Task.WhenAll(LoadStatuses(fine), LoadPhotos(fine));
        IsBusy = false;
    }

    private async Task LoadStatuses(FineViewModel fine)
    {
        Statuses = await _cacheService.GetFineStatuses() ?? [];
        StatusIndex = Statuses.FindIndex(s => s.Id == fine.PipelineStatusId);
        Status = StatusIndex >= 0 ? Statuses[StatusIndex] : null;
    }

    private async Task LoadPhotos(FineViewModel fine)
    {
        Photos.Clear();
        IsPhotosLoading = true;
        var result = await _apiService.FileEntity().GetEntityPhotos(fine.Id, EntityType.Fines).Safe();
        if (result.Success)
        {
            // Photos with null or empty bytes are skipped; each ImageSource makes a new
            // MemoryStream over the same array whenever the image is read.
            foreach (var bytes in result.Data.Select(p => p.Bytes).Where(b => b is { Length: > 0 }))
                Photos.Add(ImageSource.FromStream(() => new MemoryStream(bytes)));
        }

        PhotoSliderIndex = 0;
        IsPhotosLoading = false;
    }

    /// <summary>
    /// "Ответить на штраф": the chosen status goes through the back office's pipeline.
    /// </summary>
    [RelayCommand]
    private async Task ChangeStatus()
    {
        if (Fine is null || Status is null) return;
        // Choosing the fine's present status sends nothing.
        if (Status.Id == Fine.PipelineStatusId)
        {
            await Toast.Make("Выберите новый статус", textSize: 14).Show();
            return;
        }

        IsBusy = true;
        var result = await _apiService.PipelineStatus()
            .ChangeStatus(new PipelineStatusChangeDto { Id = Fine.Id, EntityType = EntityType.Fines, StatusId = Status.Id }).Safe();
        IsBusy = false;
        // Both the call and the server's answer must succeed; false in Data counts as a refusal.
        if (!result.Success || !result.Data)
        {
            await Toast.Make("Не удалось изменить статус", textSize: 14).Show();
            return;
        }

        Fine.PipelineStatusId = Status.Id;
        Fine.StatusName = Status.Name;
        await Toast.Make("Статус изменён", textSize: 14).Show();
    }

    [RelayCommand]
    private async Task GoToVehicle()
    {
        // With VehicleId 0 nothing is looked up.
        if (Fine is null || Fine.VehicleId == 0) return;
        IsBusy = true;
        var result = await _apiService.Client().GetVehicles(new PossibleVehicleClientFilterDto
        {
            TransportVehicles = [Fine.VehicleId],
            ShowCars = true,
            Request = new FiltersRequest { PageSize = int.MaxValue },
        }).Safe();
        IsBusy = false;
        // An item matches by its VehicleId when it has one, else by its Id; a failed call and no
        // match both end in the "not found" toast.
        var vehicle = result.Success ? result.Data.Items.FirstOrDefault(v => (v.VehicleId ?? v.Id) == Fine.VehicleId) : null;
        if (vehicle is null)
        {
            await Toast.Make("Транспорт не найден", textSize: 14).Show();
            return;
        }

        await Shell.Current.GoToAsync(nameof(AutoDetailsPage),
            new Dictionary<string, object> { ["Auto"] = AutoparkPageViewModel.ToAuto(vehicle) });
    }
}
