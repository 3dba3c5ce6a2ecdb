/*
 * Shows one vehicle passed in through the Auto query property. Setting Auto puts the plate number
 * into the title and starts Load, which runs the photo download and the equipment count together.
 * Photos feeds the slider, and PhotoSliderIndex picks the slider's photo for the full-size popup.
 * The other commands open the failures and equipment pages for this vehicle, or use a driver's
 * phone to dial or message.
 */
using System.Collections.ObjectModel;
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Popups;
using Driver.ViewModels.Base;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A vehicle ("Auto"): its data, its photos from the back office, the count of its equipment, its
/// failures and equipment, calls and messages to its drivers' phones.
/// </summary>
[QueryProperty(nameof(Auto), nameof(Auto))]
public partial class AutoDetailsPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IPopupService _popupService;
    private readonly IPhoneDialer _phoneDialer;
    private readonly ILauncher _launcher;

    [ObservableProperty] private AutoViewModel? _auto;
    [ObservableProperty] private bool _isPhotosLoading;
    [ObservableProperty] private int _photoSliderIndex;
    [ObservableProperty] private int _equipmentsCount;

    public ObservableCollection<ImageSource> Photos { get; } = [];

    public AutoDetailsPageViewModel(IApiService apiService, IPopupService popupService, IPhoneDialer phoneDialer, ILauncher launcher)
        : base("Автомобиль")
    {
        _apiService = apiService;
        _popupService = popupService;
        _phoneDialer = phoneDialer;
        _launcher = launcher;
    }

    /// <summary>
    /// Load is not awaited, so the query property is set at once and the data arrives later. A null
    /// Auto changes nothing.
    /// </summary>
    partial void OnAutoChanged(AutoViewModel? value)
    {
        if (value is null) return;
        Title = value.VehicleFullNumber;
        _ = Load(value);
    }

    private async Task Load(AutoViewModel auto)
    {
        IsBusy = true;
        // IsBusy stays true until both loads have finished.
        await Task.WhenAll(LoadPhotos(auto), LoadEquipmentsCount(auto));
        IsBusy = false;
    }

    private async Task LoadPhotos(AutoViewModel auto)
    {
        // The list is cleared first, so a vehicle without photos does not keep the previous
        // vehicle's images. In that case no request is made and IsPhotosLoading is not touched.
        Photos.Clear();
        if (!auto.VehicleHasPhotos) return;
        IsPhotosLoading = true;
        var result = await _apiService.FileEntity().GetEntityPhotos(auto.VehicleId, EntityType.Transports).Safe();
        if (result.Success)
        {
            foreach (var photo in result.Data)
            {
                // The array is copied to a local for the lambda. Each time the image source reads,
                // it gets a fresh MemoryStream over the same bytes.
                var bytes = photo.Bytes;
                Photos.Add(ImageSource.FromStream(() => new MemoryStream(bytes)));
            }
        }

        // The slider goes back to the first photo even when the download failed.
        PhotoSliderIndex = 0;
        IsPhotosLoading = false;
    }

    private async Task LoadEquipmentsCount(AutoViewModel auto)
    {
        var result = await _apiService.VehicleEquipment().GetFiltered(new VehicleEquipmentFilterDto { Vehicles = [auto.VehicleId] }).Safe();
        // The filter names only this vehicle, so the count is the number of items returned for it.
        // A failed request shows 0.
        EquipmentsCount = result.Success ? result.Data.Items.Count : 0;
    }

    [RelayCommand]
    private Task OpenFailures() =>
        Shell.Current.GoToAsync(nameof(FailuresPage), new Dictionary<string, object>
        {
            ["Vehicle"] = new SimpleDto { Id = Auto!.VehicleId, Name = $"{Auto.VehicleTransportModelName} {Auto.VehicleFullNumber}" },
        });

    [RelayCommand]
    private Task OpenEquipments() =>
        Shell.Current.GoToAsync(nameof(VehicleEquipmentsPage), new Dictionary<string, object> { ["Auto"] = Auto! });

    /// <summary>
    /// The photo the slide view shows, full size in a popup.
    /// </summary>
    [RelayCommand]
    private Task OpenImagePopup()
    {
        // An index outside Photos, including any index when there are no photos, opens nothing.
        if (PhotoSliderIndex < 0 || PhotoSliderIndex >= Photos.Count) return Task.CompletedTask;
        return _popupService.ShowPopupAsync<ImagePopup>(Shell.Current, null, new Dictionary<string, object> { ["Image"] = Photos[PhotoSliderIndex] });
    }

    [RelayCommand]
    private async Task Call(string phone)
    {
        // On devices that cannot dial, a toast is shown instead.
        if (_phoneDialer.IsSupported)
            _phoneDialer.Open(phone);
        else
            await Toast.Make("Звонки недоступны").Show();
    }

    /// <summary>
    /// A message to the phone in WhatsApp.
    /// </summary>
    [RelayCommand]
    private async Task OpenWs(string phone)
    {
        // Only digits are kept. For example, "+7 (900) 123-45-67" becomes "79001234567" in the
        // link.
        var digits = new string(phone.Where(char.IsDigit).ToArray());
        if (!await _launcher.TryOpenAsync(new Uri($"https://wa.me/{digits}")))
            await Toast.Make("Не удалось открыть WhatsApp").Show();
    }
}
