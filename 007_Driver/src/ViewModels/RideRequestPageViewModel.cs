/*
 * Backs the page for an incoming ride. The Ride property arrives as a Shell navigation query
 * parameter, and every command acts on its Id. Accept and reject each read the logged-in driver id
 * from preferences and call the ride API. They then show a toast with the outcome and, on success,
 * navigate back one level; IsBusy is raised around the whole call.
 */
using System.Threading.Tasks;
using BackOffice.API.Client.Abstractions;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using Shared.Services.Interfaces;

namespace Driver.ViewModels;

[QueryProperty(nameof(Ride), nameof(Ride))]
public partial class RideRequestPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IYandexService _yandexService;
    private readonly IPreferences _preferences;
    
    
    /// <summary>
    /// Set from the Shell query parameter named Ride; all three commands dereference it, so the
    /// page must be reached with that parameter supplied.
    /// </summary>
    [ObservableProperty]
    private RideViewModel ride;

    public RideRequestPageViewModel(IApiService apiService, IYandexService yandexService, IPreferences preferences) : base("Новый заказ")
    {
        _yandexService = yandexService;
        _preferences = preferences;
        _apiService = apiService;
    }

    [RelayCommand]
    private Task OpenNavigator()
        => _yandexService.RebuildNavigatorRoute(Ride.Id);

    [RelayCommand]
    private async Task AcceptRide()
    {
        IsBusy = true;
        // When no driver id is stored the default 0 is read and sent to the API unchanged.
        var currentDriverId = _preferences.Get("LoggedContactId", 0);
        var result = await _apiService.Ride()
            .AcceptRideRequest(Ride.Id, currentDriverId);
        if (result.Success)
        {
            var toast = Toast.Make("Успешно принято", textSize: 14);
            await toast.Show();
            // The page is popped only after a successful call; on failure it stays open with the
            // error toast.
            await Shell.Current.GoToAsync("..");
        }
        else
        {
            var toast = Toast.Make("Произошла ошбика", textSize: 14);
            await toast.Show();
        }

        IsBusy = false;
    }
    
    [RelayCommand]
    private async Task RejectRide()
    {
        IsBusy = true;
        // Same flow as accepting; only the API call and the success text differ.
        var currentDriverId = _preferences.Get("LoggedContactId", 0);
        var result = await _apiService.Ride()
            .RejectRideRequest(Ride.Id, currentDriverId);
        if (result.Success)
        {
            var toast = Toast.Make("Успешно отклонено", textSize: 14);
            await toast.Show();
            await Shell.Current.GoToAsync("..");
        }
        else
        {
            var toast = Toast.Make("Произошла ошбика", textSize: 14);
            await toast.Show();
        }

        IsBusy = false;
    }
}
