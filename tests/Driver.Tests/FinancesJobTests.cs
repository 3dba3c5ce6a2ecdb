using System.Globalization;
using System.Text.Json.Nodes;

namespace Driver.Tests;

/// <summary>
/// The finance jobs from the app's start, through the pages, against the seeded driver (employee 1):
/// work reports 4 h and 6 h at 450 ₽, salary rows, fines 1401 (not paid, 250 ₽ due) and 1402 (paid).
/// </summary>
[Collection("App")]
public class FinancesJobTests(TestApp app)
{
    [Fact]
    public async Task AWorkReportAddedShowsInTheListWithTheSumsUpdatedAndIsDeleted()
    {
        await app.LogIn();
        await app.Step("menu Мои финансы");
        var screen = await app.Step("tap Отчет за рабочий день");
        Assert.Contains(screen, l => l.Trim() == "10 ч");

        await app.Step("tap Добавить отчёт");
        await app.Step("type Сколько часов? = 5");
        screen = await app.Step("tap Сохранить");
        Assert.Contains(screen, l => l.Trim() == "15 ч");
        Assert.Contains(screen, l => l.Trim() == $"{(15 * 450).ToString("n0", Ru)} ₽");

        await app.Step("pick 5 ч");
        screen = await app.Step("tap Удалить отчёт");
        Assert.Contains(screen, l => l.Trim() == "10 ч");
        Assert.DoesNotContain(screen, l => l.Trim() == "5 ч");
    }

    [Fact]
    public async Task TheSalaryStatementShowsTheBalanceAndThePayments()
    {
        await app.LogIn();
        await app.Step("menu Мои финансы");
        var screen = await app.Step("tap Зарплата");

        // Accrued 52 000 + 54 500 + 3 500, paid 26 000 + 26 000 + 27 000.
        Assert.Contains(screen, l => l.Trim() == "Получить ЗП");
        Assert.Contains(screen, l => l.Trim() == $"{31000.ToString("n0", Ru)} ₽");
        Assert.Contains(screen, l => l.Trim() == "Аванс на карту");
        Assert.DoesNotContain(screen, l => l.Trim() == "Начисление зарплаты");
    }

    [Fact]
    public async Task FinesFilterByStatusAndAReplyIsStored()
    {
        await app.LogIn();
        await app.Step("menu Мои финансы");
        var screen = await app.Step("tap Нарушения ПДД");
        Assert.Contains(screen, l => l.Trim() == "Оплачен");

        // The filter form: the status chosen in its combo box, then applied.
        await app.Step("tap filters");
        await app.Step("pick Не оплачен");
        screen = await app.Step("tap Применить фильтры");
        Assert.Contains(screen, l => l.Trim() == "Не оплачен");
        Assert.DoesNotContain(screen, l => l.Trim() == "Оплачен");

        // The reply: another status for fine 1401, stored by the back office.
        await app.Step("pick 250 ₽");
        await app.Step("pick Оспаривается");
        await app.Step("tap Ответить на штраф");

        using var http = new HttpClient();
        var stored = JsonNode.Parse(await http.GetStringAsync(app.Server.BaseUrl + "api/Fine/1401"))!;
        Assert.Equal("Оспаривается", (string?)stored["PipelineStatusName"]);
    }

    /// <summary>The app's main thread formats sums in Russian.</summary>
    static readonly CultureInfo Ru = CultureInfo.GetCultureInfo("ru-RU");
}
