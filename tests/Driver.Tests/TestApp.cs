// Starts the app once per test run, as examples/DriverHost does, against one server stand-in: the app
// keeps process-wide state (Application.Current, Ioc.Default, Shell routes, preferences), so every job
// test shares this start and runs in the "App" collection, one at a time.
using DriverHost;

namespace Driver.Tests;

[CollectionDefinition("App")]
public sealed class AppCollection : ICollectionFixture<TestApp>;

public sealed class TestApp : IDisposable
{
    public const string DriverPhone = "+7 (999) 123-45-67";

    public StubServer Server { get; } = new();

    public AppHost Host { get; }

    public TestApp()
    {
        // A fresh device: nobody logged in at the start, whatever an earlier run left.
        Environment.SetEnvironmentVariable("DRIVER_PREFERENCES", Path.Combine(Path.GetTempPath(), $"driver-tests-{Guid.NewGuid():N}.json"));
        Host = AppHost.Start(Server.BaseUrl).GetAwaiter().GetResult();
    }

    public Task<List<string>> Step(string step) => Host.Step(step);

    /// <summary>From wherever the app is, back to the log-in page with nobody logged in.</summary>
    public async Task LogOut()
    {
        if (Host.Screen.Page.BindingContext is Driver.ViewModels.PollPopupViewModel)
        {
            await Step("tap Отвечу позже");
        }

        if (Host.Window.Page is Shell)
        {
            await Step("menu Настройки");
            await Step("tap Выйти из приложения");
        }
    }

    /// <summary>Logs the seeded driver in with the code the server sent.</summary>
    public async Task<List<string>> LogIn(string phone = DriverPhone)
    {
        await LogOut();
        await Step("tap Войти по СМС-коду");
        await Step($"type Номер телефона = {phone}");
        await Step("tap Отправить СМС-код");
        await Step($"type Код = {Server.SmsCode(phone)}");
        return await Step("show");
    }

    public void Dispose() => Server.Dispose();
}
