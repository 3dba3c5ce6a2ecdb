using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using Microsoft.Maui.ApplicationModel.Communication;
using Shared.Services.Interfaces;

namespace Driver.ViewModels;

/// <summary>
/// One ride (or repair leg) from the schedule, the history or a notification: Shell sets it through
/// the query parameter "Ride".
/// </summary>
[QueryProperty(nameof(Ride), nameof(Ride))]
public partial class RideDetailsPageViewModel : BasePageViewModel
{
    private readonly IYandexService _yandexService;
    private readonly IPhoneDialer _phoneDialer;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasComment))]
    [NotifyPropertyChangedFor(nameof(HasRouteComment))]
    private RideViewModel _ride;

    public bool HasComment => !string.IsNullOrWhiteSpace(Ride?.Comment);

    public bool HasRouteComment => !string.IsNullOrWhiteSpace(Ride?.RouteUnitCommentary);

    public RideDetailsPageViewModel(IYandexService yandexService, IPhoneDialer phoneDialer) : base("Поездка")
    {
        _yandexService = yandexService;
        _phoneDialer = phoneDialer;
    }

    [RelayCommand]
    private Task OpenNavigator() => Rides.OpenNavigator(_yandexService, Ride);

    [RelayCommand]
    private async Task CallClient()
    {
        if (string.IsNullOrWhiteSpace(Ride.ClientContactInfo) || !_phoneDialer.IsSupported)
        {
            await Toast.Make("Номер клиента недоступен", textSize: 14).Show();
            return;
        }

        _phoneDialer.Open(Ride.ClientContactInfo);
    }
}
