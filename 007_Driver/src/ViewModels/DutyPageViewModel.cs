/*
 * Shows today's duty staff for the mobile app. RefreshData asks for mobile duties dated today and
 * wraps each one in a DutyModel, which splits its phones. Call and OpenWs hand a tapped phone to
 * PhoneHelper with the dialer or launcher.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.Input;
using Driver.Helpers;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// Today's duty staff of the mobile app, with their phones.
/// </summary>
public partial class DutyPageViewModel : CollectionViewPage<DutyModel>
{
    private readonly IApiService _apiService;
    private readonly IPhoneDialer _phoneDialer;
    private readonly ILauncher _launcher;

    public DutyPageViewModel(IApiService apiService, IPhoneDialer phoneDialer, ILauncher launcher)
        : base("Дежурные")
    {
        _apiService = apiService;
        _phoneDialer = phoneDialer;
        _launcher = launcher;
    }

    [RelayCommand]
    private async Task RefreshData()
    {
        // DateTime.Today is the local date at midnight, so the request is for the current day on
        // the device.
        var response = await _apiService.Duty().GetFilteredForMobile(new DutyFilterDto
        {
            IsMobileDuty = true,
            MobileDateDuty = DateTime.Today,
        }).Safe();

        if (!response.Success)
        {
            // The old list is cleared before the toast, so a failed refresh does not leave stale
            // staff on screen.
            SetDataInCollection([]);
            await Toast.Make("Не удалось загрузить дежурных").Show();
            return;
        }

        SetDataInCollection(response.Data.Select(d => new DutyModel(d)));
    }

    [RelayCommand]
    private void Call(string phone) => PhoneHelper.Call(_phoneDialer, phone);

    [RelayCommand]
    private Task OpenWs(string phone) => PhoneHelper.OpenWs(_launcher, phone);
}
