/*
 * Drives the app through typed text steps and checks login by SMS code, logout, acting as another
 * driver, and a skipped diagnostics run. Each test opens with LogIn or LogOut to set its own
 * starting state. The assertions then read the lines a step returns, the type of the host window's
 * page, or the stored preferences.
 */
namespace Driver.Tests;

[Collection("App")]
public class AppJobTests(TestApp app)
{
    [Fact]
    public async Task WrongCodeIsRefusedAndTheRightOneOpensTheMenuOfTheDriversRights()
    {
        // Logging out first ensures the steps begin on the login page, even if the app was logged
        // in before.
        await app.LogOut();
        await app.Step("tap Войти по СМС-коду");
        await app.Step($"type Номер телефона = {TestApp.DriverPhone}");
        var screen = await app.Step("tap Отправить СМС-код");
        Assert.Contains(screen, l => l.Contains("field [Код]"));

        var code = app.Server.SmsCode(TestApp.DriverPhone);
        // The wrong code is picked so it always differs from the real one: if the server issued
        // 0000, the test types 1111, otherwise 0000.
        var wrong = code == "0000" ? "1111" : "0000";
        await app.Step($"type Код = {wrong}");
        screen = await app.Step("tap Войти по СМС-коду");
        // A refused code keeps the window off the Shell, so the login page stays up and keeps
        // asking for the SMS code.
        Assert.IsNotType<Shell>(app.Host.Window.Page);
        Assert.Contains(screen, l => l.Contains("Введите код из СМС"));

        // Typing the right code logs in without a tap. The Shell replaces the login page and
        // contact 101 is saved in preferences.
        await app.Step($"type Код = {code}");
        Assert.IsAssignableFrom<Shell>(app.Host.Window.Page);
        Assert.Equal(101, Preferences.Default.Get("LoggedContactId", 0));

        // MenuItems lists the titles in the Shell's menu. The four checked are sections that the
        // driver's rights open.
        var menu = DriverHost.Screen.MenuItems((Shell)app.Host.Window.Page!).ToList();
        Assert.Contains("Осмотры ТС", menu);
        Assert.Contains("Выпуск машин", menu);
        Assert.Contains("Мои финансы", menu);
        Assert.Contains("Ближайшие поездки", menu);
    }

    [Fact]
    public async Task LogOutReturnsToTheLogInPage()
    {
        await app.LogIn();
        await app.Step("menu Настройки");
        var screen = await app.Step("tap Выйти из приложения");

        Assert.IsNotType<Shell>(app.Host.Window.Page);
        Assert.Contains(screen, l => l.Contains("Демонстрация"));
        // Logging out removes the stored contact id rather than setting it to zero, so the key
        // itself must be gone.
        Assert.False(Preferences.Default.ContainsKey("LoggedContactId"));
    }

    [Fact]
    public async Task ActingAsAnotherDriverShowsTheirMenuUntilTheReturnAndCancelChangesNothing()
    {
        await app.LogIn();
        await app.Step("menu Настройки");
        // The answer is queued before the tap that opens the action sheet, so the sheet is
        // cancelled and the menu still shows the driver's own sections.
        await app.Step("answer Отмена");
        // Held, the action sheet would never answer.
        var screen = await app.Step("tap Войти под другим пользователем").WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Contains(screen, l => l.Contains("Войти под другим пользователем"));
        Assert.Contains("Осмотры ТС", Menu());

        // Choosing another driver from the sheet switches the menu to their rights: inspections
        // go, documents appear, and settings offer the return.
        await app.Step("answer Сидоров Сергей Николаевич");
        screen = await app.Step("tap Войти под другим пользователем");
        Assert.Contains(screen, l => l.Contains("Вернуться в свой профиль"));
        Assert.DoesNotContain("Осмотры ТС", Menu());
        Assert.Contains("Документы", Menu());

        // Returning restores the own profile, bringing back the switch option and the inspections
        // section.
        screen = await app.Step("tap Вернуться в свой профиль");
        Assert.Contains(screen, l => l.Contains("Войти под другим пользователем"));
        Assert.Contains("Осмотры ТС", Menu());

        // As a local function, each call reads the menu of the current Shell after a step, not a
        // list captured earlier.
        List<string> Menu() => DriverHost.Screen.MenuItems((Shell)app.Host.Window.Page!).ToList();
    }

    [Fact(Skip = "Permissions.CheckStatusAsync, which diagnostics calls, has no implementation on plain net10.0 (MAUI's reference assembly throws) and no hook for a stand-in")]
    public async Task DiagnosticsRunsAndShowsItsLines()
    {
        await app.LogIn();
        await app.Step("menu Настройки");
        await app.Step("tap Диагностика");
        var screen = await app.Step("tap Запустить диагностику");

        Assert.Equal("Диагностика", app.Host.Screen.Page.Title);
        Assert.Contains(screen, l => l.Contains("Contact Id: 101"));
        Assert.Contains(screen, l => l.Contains("GpsMobileBuilder.GetCoordinates"));
    }
}
