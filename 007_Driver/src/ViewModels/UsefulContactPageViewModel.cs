/*
 * Receives the type's name and the contact type through the shell query. RefreshItems fetches all
 * driver contacts with an empty filter, keeps those whose Type equals ContactType and wraps each
 * one in a card. The commands dial a number, pass a number to PhoneHelper.OpenWs, or route to the
 * contact's coordinates.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Helpers;
using Driver.ViewModels.Base;
using Shared.Extensions;
using Shared.Services.Interfaces;
using System.Collections.ObjectModel;

namespace Driver.ViewModels;

/// <summary>
/// The contacts of one type (ContactType, named Type): phones, address in the navigator.
/// </summary>
[QueryProperty(nameof(Type), nameof(Type))]
[QueryProperty(nameof(ContactType), nameof(ContactType))]
public partial class UsefulContactPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IYandexService _yandexService;
    private readonly IPhoneDialer _phoneDialer;
    private readonly ILauncher _launcher;

    /// <summary>
    /// The type's name, the page's title.
    /// </summary>
    [ObservableProperty]
    private string _type = string.Empty;

    [ObservableProperty]
    private UsefulContactForDriverType? _contactType;

    /// <summary>
    /// Starts true so the page shows loading until the first RefreshItems finishes.
    /// </summary>
    [ObservableProperty]
    private bool _isRefreshing = true;

    public ObservableCollection<UsefulContactViewModel> Items { get; } = [];

    public UsefulContactPageViewModel(IApiService apiService, IYandexService yandexService, IPhoneDialer phoneDialer, ILauncher launcher)
        : base("Контакты")
    {
        _apiService = apiService;
        _yandexService = yandexService;
        _phoneDialer = phoneDialer;
        _launcher = launcher;
    }

    public async Task RefreshItems()
    {
        IsRefreshing = true;
        // An empty filter fetches every contact; the type is matched on the device below.
        var response = await _apiService.UsefulContactForDriver().GetFiltered(new BaseFilterDto()).Safe();

        // Cleared before the result is checked, so a failed load leaves the list empty.
        Items.Clear();
        // A null ContactType keeps only contacts whose Type is also null.
        if (response.Success)
            foreach (var contact in response.Data.Where(c => c.Type == ContactType))
                Items.Add(new UsefulContactViewModel(contact));
        else
            await Toast.Make("Не удалось загрузить контакты").Show();
        IsRefreshing = false;
    }

    [RelayCommand]
    private void Call(string phone) => PhoneHelper.Call(_phoneDialer, phone);

    [RelayCommand]
    private Task OpenWs(string phone) => PhoneHelper.OpenWs(_launcher, phone);

    [RelayCommand]
    private Task OpenAddress(UsefulContactViewModel contact)
        => _yandexService.GoToAddress(contact.Latitude, contact.Longitude);
}
