/*
 * Runs push notifications, the scheduled reminder of a ride's next point, and the monthly poll
 * through the app's text steps. A push step puts a notification line on the screen, and a
 * notification step taps it; the page type and its lines then show which record opened. The
 * notification tests step back afterwards. The poll tests depend on the clock and only check that
 * no poll appears when it is too early in the month.
 */
using Common.DTO;
using Driver.Pages;
using Driver.ViewModels;

namespace Driver.Tests;

/// <summary>
/// Push notifications and the monthly poll, from the app's start against the server stand-in, as the
/// seeded driver (employee 1). A GPS reading reaching the server: RidesJobTests' tracking test.
/// </summary>
[Collection("App")]
public class DeviceEventsJobTests(TestApp app)
{
    [Fact]
    public async Task TappedRemoteNotificationOfARideOpensItsDetails()
    {
        await app.LogIn();
        // A push step takes title, body and data separated by bars. The data key carries the id of
        // the ride that the tap opens.
        var screen = await app.Step("push Новая поездка | Завтра в 08:00 | calvirel.ride.id=501");
        Assert.Contains("notification: Новая поездка Завтра в 08:00", screen);

        // The notification is tapped by its title, which opens the details page loaded for ride
        // 501.
        screen = await app.Step("notification Новая поездка");
        Assert.IsType<RideDetailsPage>(app.Host.Screen.Page);
        Assert.Contains(screen, l => l.Contains("Шереметьево, терминал B"));
        await app.Step("back");
    }

    [Fact]
    public async Task TappedRemoteNotificationOfAMobileApplicationTicketOpensIt()
    {
        await app.LogIn();
        await app.Step("push Ответ на ваш отзыв | Отзыв о приложении: нет тёмной темы | calvirel.ticket.id=1505");

        var screen = await app.Step("notification Ответ на ваш отзыв");
        Assert.IsType<EditTicketPage>(app.Host.Screen.Page);
        Assert.Contains(screen, l => l.Contains("№ 1505: Отзыв о приложении: нет тёмной темы"));
        await app.Step("back");
    }

    [Fact]
    public async Task TheScheduleDeliversANotificationOfTheRidesNextPointThatOpensTheRide()
    {
        await app.LogIn();
        var screen = await app.Step("menu Ближайшие поездки");
        // The reminder comes on a schedule, so the test gathers the lines of up to 50 show steps
        // until the notification line appears.
        for (var i = 0; i < 50 && !screen.Contains("notification: Следующая: 08:00 - Ленинградский пр., 37"); i++)
            screen.AddRange(await app.Step("show"));
        Assert.Contains("notification: Следующая: 08:00 - Ленинградский пр., 37", screen);

        // The reminder is tapped by a part of its text, here the address of the point.
        await app.Step("notification Ленинградский пр., 37");
        Assert.IsType<RideDetailsPage>(app.Host.Screen.Page);
        await app.Step("back");
    }

    [Fact]
    public async Task ThePollShowsWhenLastMonthIsUnansweredAndItsAnswersAreStored()
    {
        await app.LogIn();
        var screen = await app.Step("resume");
        // The poll opens the indicator's 72 hours after the month starts.
        if (DateTime.Now < DateTime.Today.AddDays(1 - DateTime.Today.Day).AddHours(72))
        {
            // Before that time, for example on the 2nd at noon (36 hours in), resuming shows no
            // poll and the test stops.
            Assert.DoesNotContain("Оцените работу за прошлый месяц", screen);
            return;
        }

        Assert.Contains(screen, l => l.Contains("Оцените работу за прошлый месяц"));
        await app.Step("pick Насколько вы довольны графиком поездок? | 5");
        await app.Step("pick Оцените состояние закреплённого транспорта | 2");
        screen = await app.Step("tap Отправить");
        // Sending with the third question unanswered and no comments is refused with a toast
        // asking for the required fields.
        Assert.Contains("toast: Заполните все необходимые поля", screen);

        await app.Step("type Оцените состояние закреплённого транспорта | Заполните поле комментариев = Шумит двигатель");
        await app.Step("pick Оцените работу диспетчеров | 4");
        await app.Step("type Оцените работу диспетчеров | Заполните поле комментариев = Долго отвечают");
        await app.Step("tap Отправить");
        // Once the answers are sent, the page is no longer bound to the poll's view model, so the
        // popup has closed.
        Assert.IsNotType<PollPopupViewModel>(app.Host.Screen.Page.BindingContext);

        var api = app.Host.App.Services.GetRequiredService<BackOffice.API.Client.Abstractions.IApiService>();
        // Last month runs from its first day to the day before this month's first day; on the 15th
        // of March, that is all of February.
        var lastMonth = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
        var stored = await api.EmployeeFeedback().GetFiltered(new EmployeeFeedbackFilterDto
        {
            DateFrom = lastMonth, DateTo = lastMonth.AddMonths(1).AddDays(-1),
            DateType = Common.Enums.EmployeeFeedbackType.Creation, Employees = [1],
        });
        // Ordered by question id, the stored scores match the picks in the order they were asked:
        // 5, 2, 4.
        Assert.Equal([5, 2, 4], stored.Data.Items.OrderBy(f => f.EmployeeQuestion.Id).Select(f => f.Score));
        Assert.Contains(stored.Data.Items, f => f.Comment == "Шумит двигатель");
    }

    [Fact]
    public async Task ThePollStaysOpenWithAnErrorWhenItsAnswersCannotBeSent()
    {
        // Сидоров (employee 3) drives a bus too, and last month is unanswered for him.
        await app.LogIn("+7 (999) 555-11-22");
        var screen = await app.Step("resume");
        if (DateTime.Now < DateTime.Today.AddDays(1 - DateTime.Today.Day).AddHours(72))
        {
            Assert.DoesNotContain("Оцените работу за прошлый месяц", screen);
            return;
        }

        Assert.Contains(screen, l => l.Contains("Оцените работу за прошлый месяц"));
        await app.Step("pick Насколько вы довольны графиком поездок? | 5");
        await app.Step("pick Оцените состояние закреплённого транспорта | 5");
        await app.Step("pick Оцените работу диспетчеров | 5");
        // The network drops while the answers go.
        var apiUrl = Preferences.Default.Get("ApiUrl", "");
        // Pointing the API at port 1 on loopback makes the send fail. The finally block restores
        // the real URL even if the step throws, so later tests still reach the server.
        Preferences.Default.Set("ApiUrl", "http://127.0.0.1:1/");
        try
        {
            screen = await app.Step("tap Отправить");
        }
        finally
        {
            Preferences.Default.Set("ApiUrl", apiUrl);
        }

        Assert.Contains("toast: Произошла ошибка", screen);
        // After the failure the poll's view model is still bound, so the answers stay on screen
        // for another try.
        Assert.IsType<PollPopupViewModel>(app.Host.Screen.Page.BindingContext);
    }
}
