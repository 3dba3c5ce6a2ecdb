/*
 * Answers position-sync messages by requesting foreground GPS access, reading the current fix and
 * writing it into the message as decimal coordinates.
 */
using Shiny.Locations;
using Driver.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Location;

namespace Driver.Pages;

public partial class FinesPage : ContentPage
{
    public FinesPage()
    {
        InitializeComponent();

        ZenbeDor.Background = Colors.Transparent;

        // The page is held weakly by the messenger. The async handler is not awaited, so Send can
        // return before Position is filled.
        WeakReferenceMessenger.Default.Register<SyncPositionMessage>(this, async (x, message) =>
        {
            var gps = ShinyHost.Resolve<IGpsManager>();
            try
            {
                var result = await gps.RequestAccess(GpsRequest.Foreground);
                if (result == AccessState.Available)
                {
                    GpsReading position = await gps.GetCurrentPosition();

                    // If access is denied or no reading arrives, message.Position keeps its
                    // earlier value.
                    if (position != null)
                    {
                        message.Position = new LocationDTO
                        {
                            Latitude = (decimal)position.Position.Latitude,
                            Longitude = (decimal)position.Position.Longitude,
                        };
                    }
                }
            }
            catch (Exception e)
            {
                // Permission or GPS errors are shown as an alert instead of escaping the handler.
                await DisplayAlert(Common.SharedData.Lexicon?.Alert ?? "Ошибка", e.Message, Shared.SharedData.Lexicon?.Ok ?? "Ок");
            }
        });
    }
}
