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

    private RideViewModel _ride;

    // Written out rather than generated: the page's typed bindings (RideDetailsPage.Bindings.xaml.cs) name
    // Ride and the commands, and the binding generator does not see the MVVM toolkit's generated members.
    public RideViewModel Ride
    {
        get => _ride;
        set
        {
            if (SetProperty(ref _ride, value))
            {
                OnPropertyChanged(nameof(HasComment));
                OnPropertyChanged(nameof(HasRouteComment));
            }
        }
    }

    public IAsyncRelayCommand OpenNavigatorCommand { get; }

    public IAsyncRelayCommand CallClientCommand { get; }

    public bool HasComment => !string.IsNullOrWhiteSpace(Ride?.Comment);

    public bool HasRouteComment => !string.IsNullOrWhiteSpace(Ride?.RouteUnitCommentary);

    public RideDetailsPageViewModel(IYandexService yandexService, IPhoneDialer phoneDialer) : base("Поездка")
    {
        _yandexService = yandexService;
        _phoneDialer = phoneDialer;
        OpenNavigatorCommand = new AsyncRelayCommand(OpenNavigator);
        CallClientCommand = new AsyncRelayCommand(CallClient);
    }

    private Task OpenNavigator() => Rides.OpenNavigator(_yandexService, Ride);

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
