/*
 * Loads the logged-in driver's profile when the RefreshInfo command runs and keeps it in
 * observable properties the page binds to, with the contact details as the page's collection. The
 * name comes from preferences and the rest from the back office's contact request for the stored
 * contact id. The call and message commands pass a number from the list on to PhoneHelper.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Helpers;
using Driver.ViewModels.Base;
using Microsoft.Maui.Storage;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// The logged-in driver's photo, name, post and contact details.
/// </summary>
public partial class AboutMePageViewModel : CollectionViewPage<ContactInfoViewModel>
{
    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;
    private readonly IPhoneDialer _phoneDialer;
    private readonly ILauncher _launcher;

    [ObservableProperty]
    private ImageSource _photo = "emptyphoto";

    [ObservableProperty]
    private string _name = string.Empty;

    [ObservableProperty]
    private string _postName = string.Empty;

    /// <summary>
    /// Not refreshing at first: the page sets IsRefreshing on every visit.
    /// </summary>
    public AboutMePageViewModel(IApiService apiService, IPreferences preferences, IPhoneDialer phoneDialer, ILauncher launcher)
        : base("Обо мне", false)
    {
        _apiService = apiService;
        _preferences = preferences;
        _phoneDialer = phoneDialer;
        _launcher = launcher;
    }

    [RelayCommand]
    private async Task RefreshInfo()
    {
        // Set before the request, so the initials show even when the request fails.
        Name = _preferences.Get("LoggedEmployeeInitials", string.Empty);
        var response = await _apiService.Contact().GetInfoForMobile(_preferences.Get("LoggedContactId", 0)).Safe();

        if (!response.Success || response.Data is null)
        {
            // On failure the list is emptied, so details from an earlier load are not left on
            // screen.
            SetDataInCollection([]);
            await Toast.Make("Не удалось загрузить данные").Show();
            return;
        }

        var info = response.Data;
        PostName = info.PostName ?? string.Empty;
        var photo = info.Photo;
        // A null or empty photo falls back to the emptyphoto image. The factory makes a new stream
        // each time the image is read.
        Photo = photo is { Length: > 0 } ? ImageSource.FromStream(() => new MemoryStream(photo)) : "emptyphoto";
        SetDataInCollection((info.Infos ?? []).Select(i => new ContactInfoViewModel(i)));
    }

    [RelayCommand]
    private void Call(string phone) => PhoneHelper.Call(_phoneDialer, phone);

    [RelayCommand]
    private Task OpenWs(string phone) => PhoneHelper.OpenWs(_launcher, phone);
}
