/*
 * Covers the driver's rides: the order of the upcoming schedule, GPS tracking, filtering past
 * rides by date and accepting a ride request, each starting from a fresh log-in. Screen output is
 * often joined into one string, so position and absence can be asserted on the whole text. Server
 * state is read through a separate HttpClient. WaitForPoint polls because positions reach the
 * server after the switch is turned on.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Common.DTO;
using Driver.Pages;
using Driver.ViewModels;

namespace Driver.Tests;

/// <summary>
/// The rides jobs, from the app's start against the server stand-in, as the seeded driver
/// (employee 1, contact 101).
/// </summary>
[Collection("App")]
public class RidesJobTests(TestApp app)
{
    readonly HttpClient _server = new() { BaseAddress = new Uri(app.Server.BaseUrl) };

    [Fact]
    public async Task ScheduleListsTheDriversComingRidesByStartAndOpensOnesDetails()
    {
        await app.LogIn();
        var screen = string.Join("\n", await app.Step("menu Ближайшие поездки"));

        // 501 (tomorrow) before 502 (the day after); 503 is another driver's, 504 is past.
        var first = screen.IndexOf("Аэропорт Шереметьево, терминал B");
        var second = screen.IndexOf("Сергиев Посад, Красногорская пл., 1");
        // Order is checked by index: the first address must be found, and the second must come
        // strictly after it. The joined screen is passed as the failure message so the rendered
        // text shows up when this fails.
        Assert.True(first >= 0 && second > first, screen);
        Assert.DoesNotContain("Киевский вокзал", screen);
        Assert.DoesNotContain("Домодедово", screen);
        Assert.Contains("Выполните осмотр ТС перед поездкой.", screen);

        var details = await app.Step("pick Аэропорт Шереметьево, терминал B");
        Assert.IsType<RideDetailsPage>(app.Host.Screen.Page);
        Assert.Contains(details, l => l.Contains("Белый Sprinter"));
        Assert.Contains(details, l => l.Contains("ООО «Вектор»"));
        Assert.Contains(details, l => l.Contains("Шереметьево, терминал B"));
        await app.Step("back");
    }

    [Fact]
    public async Task TrackingSwitchSendsTheDriversPositionToTheServer()
    {
        await app.LogIn();
        await app.Step("menu Ближайшие поездки");
        var screen = await app.Step("tap Отслеживание");
        Assert.Contains(screen, l => l.Contains("switch: on"));

        var point = await WaitForPoint();
        Assert.Equal(201, (int)point["ContactInfoId"]!);

        screen = await app.Step("tap Отслеживание");
        Assert.Contains(screen, l => l.Contains("switch: off"));
    }

    async Task<JsonObject> WaitForPoint()
    {
        // Polls every 100 ms for up to ten seconds. A failed status or a null JSON body counts as
        // "not stored yet", and when the time runs out the loop ends in a TimeoutException.
        for (var until = DateTime.UtcNow.AddSeconds(10); DateTime.UtcNow < until; await Task.Delay(100))
        {
            var response = await _server.GetAsync("api/GpsMobile/Coordinates/0/101");
            if (response.IsSuccessStatusCode && await response.Content.ReadFromJsonAsync<JsonObject>() is { } point)
                return point;
        }

        throw new TimeoutException("the server holds no point of contact 101");
    }

    [Fact]
    public async Task PastRidesShowTheRidesOfTheChosenDates()
    {
        await app.LogIn();
        var screen = string.Join("\n", await app.Step("menu История поездок"));
        // By default yesterday and today: none of the driver's rides ended then.
        Assert.DoesNotContain("Домодедово", screen);

        // The "from" editor, which shows yesterday, moved back to three days ago.
        screen = string.Join("\n", await app.Step("type @-1 = @-3"));

        // 504 ended two days ago; 505, a week ago, is before the range.
        Assert.Contains("Домодедово", screen);
        Assert.DoesNotContain("Владимир, Соборная пл.", screen);
    }

    [Fact]
    public async Task AcceptedRideRequestIsTheDriversOnTheServer()
    {
        await app.LogIn();
        // The ride request DTO for RideId 506 is fetched straight from the server and wrapped in a
        // RideViewModel. RideRequestPage is reached by Shell navigation with a "Ride" parameter
        // rather than by a menu step.
        var request = await _server.PostAsJsonAsync("api/Ride/getTimeTableForMobileDriver", new { RideId = 506 });
        var dto = (await request.Content.ReadFromJsonAsync<List<RideMobileDriverScheduleDto>>())!.Single(r => r.Id == 506);
        await OnPage(_ => Shell.Current.GoToAsync(nameof(RideRequestPage), new Dictionary<string, object> { ["Ride"] = new RideViewModel(dto) }));

        await app.Step("tap Принять");

        var stored = await _server.PostAsJsonAsync("api/Ride/getTimeTableForMobileDriver", new { RideId = 506 });
        // This time the ride is read as raw JSON so DriverId can be checked against 1, the seeded
        // driver's employee id. The page check then shows that accepting the request closed
        // RideRequestPage.
        var ride = (await stored.Content.ReadFromJsonAsync<JsonArray>())!.OfType<JsonObject>().Single(r => (int)r["Id"]! == 506);
        Assert.Equal(1, (int)ride["DriverId"]!);
        Assert.IsNotType<RideRequestPage>(app.Host.Screen.Page);
    }

    /// <summary>
    /// Runs an action against the current page through the host's main-thread dispatch; the accept
    /// test uses it for Shell navigation.
    /// </summary>
    Task OnPage(Func<Page, Task> action) => app.Host.OnMain(() => action(app.Host.Screen.Page));
}
