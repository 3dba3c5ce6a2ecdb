using System.Collections.ObjectModel;
using Shared.Extensions;
using Shared.Services;
using Shared.ViewModels.Base;

namespace Driver.Tests;

public class SharedTests
{
    private sealed class FakeGeolocation : IGeolocation
    {
        public Location? LastKnown;
        public Location? Fresh;
        public Exception? Error;
        public int FreshRequests;

        public Task<Location?> GetLastKnownLocationAsync() =>
            Error is null ? Task.FromResult(LastKnown) : Task.FromException<Location?>(Error);

        public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
        {
            FreshRequests++;
            return Task.FromResult(Fresh);
        }

        public bool IsListeningForeground => false;
        public bool IsEnabled => true;
        public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged;
        public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed;
        public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request) => Task.FromResult(false);
        public void StopListeningForeground() { }
    }

    [Fact]
    public async Task LocationPrefersLastKnownThenAsksForAFreshOne()
    {
        var geolocation = new FakeGeolocation { LastKnown = new Location(55.75, 37.61), Fresh = new Location(1, 2) };
        var service = new SharedLocationService(geolocation);

        var (location, error) = await service.GetMyLocation();
        Assert.Equal(55.75, location!.Latitude);
        Assert.Equal(string.Empty, error);
        Assert.Equal(0, geolocation.FreshRequests);

        geolocation.LastKnown = null;
        Assert.Equal(1, (await service.GetMyLocation()).Location!.Latitude);

        geolocation.Fresh = null;
        Assert.Equal((null, "Не удалось получить местоположение"), await service.GetMyLocation());
    }

    public static TheoryData<Exception, string> LocationErrors => new()
    {
        { new FeatureNotEnabledException(), "Включите геолокацию на устройстве" },
        { new FeatureNotSupportedException(), "Функция не поддерживается на вашем устройстве" },
        { new PermissionException("denied"), "Выдайте права на геолокацию" },
        { new InvalidOperationException(), "Не удалось получить местоположение" },
    };

    [Theory]
    [MemberData(nameof(LocationErrors))]
    public async Task LocationFailureBecomesTheTextShownToTheUser(Exception exception, string text)
    {
        var service = new SharedLocationService(new FakeGeolocation { Error = exception });

        var result = await service.GetMyLocation();

        Assert.Null(result.Location);
        Assert.Equal(text, result.Error);
    }

    [Fact]
    public void ReplaceRangeSwapsTheItems()
    {
        var collection = new ObservableCollection<int> { 1, 2 };
        var actions = new List<System.Collections.Specialized.NotifyCollectionChangedAction>();
        collection.CollectionChanged += (_, e) => actions.Add(e.Action);

        collection.ReplaceRange([3, 4, 5]);

        Assert.Equal([3, 4, 5], collection);
        Assert.Equal(System.Collections.Specialized.NotifyCollectionChangedAction.Reset, actions[0]);
    }

    [Fact]
    public void SetFirstLastMarksTheEndsAndRoundsTheirOuterCorners()
    {
        var rows = new List<BaseButtonGridViewModel> { new(), new(), new() };

        rows.SetFirstLast();

        Assert.Equal([true, false, false], rows.Select(r => r.IsFirst));
        Assert.Equal([false, false, true], rows.Select(r => r.IsLast));
        var first = (Microsoft.Maui.Controls.Shapes.RoundRectangle)rows[0].BorderShape;
        Assert.Equal(new CornerRadius(8, 8, 0, 0), first.CornerRadius);

        var single = new List<BaseButtonGridViewModel> { new() };
        single.SetFirstLast();
        Assert.True(single[0].IsFirst && single[0].IsLast);
    }
}
