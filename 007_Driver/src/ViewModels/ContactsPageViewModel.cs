/*
 * Builds the contacts screen: buttons for the useful-contact types, and the barrier call. The
 * constructor reads two permission functions to decide what the barrier block shows, then starts
 * LoadTypes without awaiting it. LoadTypes makes one button per contact type. OpenDetails passes a
 * button's name and type to UsefulContactPage. CallOnBebelBarrier asks the Commutation service for
 * a reverse call to the logged phone and keeps its button disabled while the request runs.
 */
using BackOffice.API.Client.Abstractions;
using Common.Code;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Pages;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Storage;
using Shared.Extensions;
using Shared.ViewModels.Base;
using System.Collections.ObjectModel;

namespace Driver.ViewModels;

/// <summary>
/// The useful contacts' types, each opening its contacts, and the barrier that the back office
/// opens by calling the driver back.
/// </summary>
public partial class ContactsPageViewModel : BasePageViewModel
{
    /// <summary>
    /// The back office's internal number of the barrier at Садовая, 12.
    /// </summary>
    private const string BebelBarrierNumber = "1012";

    private readonly IApiService _apiService;
    private readonly IPreferences _preferences;

    public ObservableCollection<UsefulContactTypeViewModel> Types { get; } = [];

    public bool CanCallOnBebelBarrier { get; }

    public bool ShowBarriersBlock { get; }

    [ObservableProperty]
    private bool _callOnBebelBarrierEnable = true;

    public ContactsPageViewModel(IApiService apiService, IPermissionService permissionService, IPreferences preferences)
        : base("Контакты")
    {
        _apiService = apiService;
        _preferences = preferences;

        // Calling needs MobileAppCanOpenBarrier. The block is shown when either this or
        // MobileAppOpenBarrier8March is granted.
        CanCallOnBebelBarrier = permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppCanOpenBarrier);
        ShowBarriersBlock = CanCallOnBebelBarrier
                            || permissionService.CheckPermissionFunction(PermissionFunctionEnum.MobileAppOpenBarrier8March);

        // The list fills after the constructor returns, and Types is updated when the response
        // arrives.
        _ = LoadTypes();
    }

    /// <summary>
    /// The types are those the contacts have, in the order of the type.
    /// </summary>
    private async Task LoadTypes()
    {
        IsBusy = true;
        var response = await _apiService.UsefulContactForDriver().GetFiltered(new BaseFilterDto()).Safe();
        IsBusy = false;

        if (!response.Success)
        {
            await Toast.Make("Не удалось загрузить контакты").Show();
            return;
        }

        // Contacts are grouped by Type in ascending key order, and each group's name comes from
        // its first contact. For example, types 3, 1, 3 give two buttons: type 1, then type 3.
        foreach (var group in response.Data.GroupBy(c => c.Type).OrderBy(g => g.Key))
            Types.Add(new UsefulContactTypeViewModel { Type = group.Key, Name = group.First().TypeToString });
        Types.SetFirstLast();
    }

    [RelayCommand]
    private Task OpenDetails(BaseButtonGridViewModel item)
    {
        // Buttons of any other kind do nothing.
        if (item is not UsefulContactTypeViewModel type)
            return Task.CompletedTask;

        return Shell.Current.GoToAsync(nameof(UsefulContactPage), new ShellNavigationQueryParameters
        {
            { nameof(UsefulContactPageViewModel.Type), type.Name },
            { nameof(UsefulContactPageViewModel.ContactType), type.Type },
        });
    }

    [RelayCommand]
    private async Task CallOnBebelBarrier()
    {
        // The button is disabled while the request runs, so repeated taps do not start more calls.
        // It is enabled again whatever the outcome.
        CallOnBebelBarrierEnable = false;
        // Without a stored LoggedPhone, an empty string is sent as the number to call back.
        var response = await _apiService.Commutation()
            .MakeReverseCall(_preferences.Get("LoggedPhone", string.Empty), BebelBarrierNumber)
            .Safe();
        CallOnBebelBarrierEnable = true;

        // Success needs both a successful request and a true result; either failing shows the
        // failure text.
        await Toast.Make(response.Success && response.Data
            ? "Ожидайте звонка, шлагбаум откроется"
            : "Не удалось позвонить на шлагбаум").Show();
    }
}
