/*
 * Exercises the driver's informational screens (notifications, profile, contacts, duty staff and
 * documents) by stepping through menus and checking the rendered lines. Where the host cannot
 * drive a control, the test reaches into the page's view model instead. View-model changes go
 * through Host.OnMain so they run on the app's main thread. One test also reads the server's
 * console lines to confirm that a back-office call was triggered.
 */
using Driver.Pages;
using Driver.ViewModels;

namespace Driver.Tests;

/// <summary>
/// Notifications, about me, useful contacts, duty staff and documents, from the menu of the logged
/// driver (contact 101) on the server stand-in's seed.
/// </summary>
[Collection("App")]
public class PeopleJobTests(TestApp app)
{
    [Fact]
    public async Task NotificationsAreTheDriversAndFilterByType()
    {
        await app.LogIn();
        var screen = await app.Step("menu Уведомления");
        Assert.Contains(screen, l => l.Contains("Завтра в 08:00 трансфер в Шереметьево"));
        Assert.Contains(screen, l => l.Contains("Обновлены правила выезда"));
        Assert.DoesNotContain(screen, l => l.Contains("обзорная экскурсия"));

        // The filter form: its opening loads the types; type 2 is "Ремонт".
        var vm = (NotificationsPageViewModel)app.Host.Screen.Page.BindingContext;
        // OnMain takes an asynchronous delegate, so the synchronous command is wrapped in a lambda
        // that returns Task.CompletedTask. The following "show" step lets the form render before
        // Types is read.
        await app.Host.OnMain(() => { vm.ShowFiltersCommand.Execute(null); return Task.CompletedTask; });
        await app.Step("show");
        await app.Host.OnMain(() => { vm.TemporaryFilters.Type = vm.Types.Single(t => t.Id == 2); return Task.CompletedTask; });
        screen = await app.Step("tap Применить фильтры");

        Assert.Contains(screen, l => l.Contains("Ремонт автобуса В456ОР назначен"));
        Assert.Contains(screen, l => l.Contains("заказаны запчасти"));
        Assert.DoesNotContain(screen, l => l.Contains("Шереметьево"));
        // Total counts the filtered results, so 2 confirms that exactly the two repair
        // notifications remain, not merely that they are visible.
        Assert.Equal(2, vm.Total);
    }

    [Fact]
    public async Task AboutMeShowsTheDriversPostAndContacts()
    {
        await app.LogIn();
        var screen = await app.Step("menu Обо мне");

        Assert.Contains(screen, l => l.Contains("Водитель автобуса"));
        Assert.Contains(screen, l => l.Contains("+7 (999) 123-45-67"));
        Assert.Contains(screen, l => l.Contains("ivanov@example.com"));
    }

    [Fact]
    public async Task TheBarrierIsCalledAndAUsefulContactTypeOpensItsContacts()
    {
        await app.LogIn();
        await app.Step("menu Контакты");
        // The driver has the barrier right: the back office calls the driver back to open it.
        await app.Step("tap Садовая, 12");
        // Server.Lines is a snapshot of the server's console output. The check needs both the
        // "Call back:" marker and the target 1012 on the same line.
        Assert.Contains(app.Server.Lines, l => l.Contains("Call back:") && l.Contains("-> 1012"));

        var screen = await app.Step("tap Наш сотрудник");

        Assert.Equal("Наш сотрудник", app.Host.Screen.Page.Title);
        Assert.Contains(screen, l => l.Contains("Диспетчерская"));
        Assert.Contains(screen, l => l.Contains("Круглосуточно"));
        Assert.Contains(screen, l => l.Contains("+7 (495) 100-00-02"));
        Assert.DoesNotContain(screen, l => l.Contains("Эвакуатор"));
    }

    [Fact]
    public async Task DutyStaffAreTodays()
    {
        await app.LogIn();
        var screen = await app.Step("menu Дежурные");

        Assert.Contains(screen, l => l.Contains("Петров П.П."));
        Assert.Contains(screen, l => l.Contains("Кузнецова А.С."));
        Assert.Contains(screen, l => l.Contains("+7 (999) 765-43-21"));
        // Assert.Single on the grid data catches a duplicated entry that a Contains check on the
        // screen text would miss.
        Assert.Single(((DutyPageViewModel)app.Host.Screen.Page.BindingContext).GridData, d => d.Name == "Петров П.П.");
    }

    [Fact]
    public async Task ADocumentOpensItsText()
    {
        await app.LogIn();
        await app.Step("menu Документы");
        await app.Step("pick Действия при ДТП");

        var page = Assert.IsType<DocumentDetailsPage>(app.Host.Screen.Page);
        Assert.Equal("Действия при ДТП", page.Title);
        // The document body does not appear among the screen lines. So the WebView named
        // DocumentWebView is looked up, and the HTML of its source is compared directly.
        var source = Assert.IsType<HtmlWebViewSource>(page.FindByName<WebView>("DocumentWebView").Source);
        Assert.Equal("Пошаговая памятка", source.Html);
    }
}
