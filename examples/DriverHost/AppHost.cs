using Microsoft.Maui.Dispatching;

namespace DriverHost;

/// <summary>
/// The iOS host's part: installs the device stand-ins, starts the app from
/// MauiProgram.CreateMauiApp(), opens its window on the main thread and runs user steps there.
/// </summary>
public sealed class AppHost
{
    private AppHost(IDispatcher dispatcher, MauiApp app, Window window)
    {
        Dispatcher = dispatcher;
        App = app;
        Window = window;
        Screen = new Screen(window);
    }

    public IDispatcher Dispatcher { get; }

    public MauiApp App { get; }

    public Window Window { get; }

    public Screen Screen { get; }

    /// <summary>The delivered notifications already listed after a step (each is listed once).</summary>
    private readonly HashSet<string> _notificationsShown = [];

    /// <summary>
    /// Points the app at the back office (and the salary service) given, then starts it.
    /// </summary>
    public static async Task<AppHost> Start(string apiUrl, string? salaryApiUrl = null)
    {
        var dispatcher = DeviceStandIns.Install();
        Preferences.Default.Set("ApiUrl", apiUrl);
        Preferences.Default.Set("SalaryApiUrl", salaryApiUrl ?? apiUrl);

        return await OnMain(dispatcher, () =>
        {
            var app = Driver.MauiProgram.CreateMauiApp();
            var application = app.Services.GetRequiredService<IApplication>();
            var context = new MauiContext(app.Services);
            var window = (Window)application.CreateWindow(new ActivationState(context));
            // The window's platform part: it gives the pages under it the app's context (the shell's
            // sections create their pages through it); nothing is drawn.
            var handler = new WindowStandIn();
            handler.SetMauiContext(context);
            window.Handler = handler;
            DeviceStandIns.AttachWindow(window);
            AppDelegate.FinishedLaunching();
            ((IWindow)window).Created();
            ((IWindow)window).Activated();
            return Task.FromResult(new AppHost(dispatcher, app, window));
        });
    }

    /// <summary>Runs on the app's main thread, as a tap or a key press would.</summary>
    public Task<T> OnMain<T>(Func<Task<T>> action) => OnMain(Dispatcher, action);

    public Task OnMain(Func<Task> action) => OnMain(Dispatcher, async () =>
    {
        await action();
        return true;
    });

    private static Task<T> OnMain<T>(IDispatcher dispatcher, Func<Task<T>> action)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        dispatcher.Dispatch(async () =>
        {
            try
            {
                done.SetResult(await action());
            }
            catch (Exception e)
            {
                done.SetException(e);
            }
        });
        return done.Task;
    }

    /// <summary>
    /// One user step: "menu TITLE", "go ROUTE", "type FIELD = TEXT", "enter FIELD" (return key),
    /// "tap TEXT" (or an icon's file name), "pick TEXT" (a list item, or a picker's or combo box's choice),
    /// "swipe TEXT = CAPTION" (a row's swipe item), "pick ROW | TEXT" and "type ROW | FIELD = TEXT" (in the list
    /// row showing ROW, e.g. a poll question's rating chip and comment),
    /// "back", "answer TEXT" (to the alert on screen), "push TITLE | BODY | key=value, ...",
    /// "notification TEXT", "resume" (back to the app from the background), "show". Returns what the
    /// screen holds after it (and the notifications delivered since the last step).
    /// </summary>
    public async Task<List<string>> Step(string step)
    {
        var (verb, rest) = step.Trim().Split(' ', 2) switch
        {
            [var v] => (v, ""),
            [var v, var r] => (v, r.Trim()),
            _ => ("", ""),
        };

        await OnMain(async () =>
        {
            switch (verb)
            {
                case "menu": Screen.Menu(rest); break;
                case "go": await Shell.Current.GoToAsync(rest); break;
                case "type" when rest.Split(" = ", 2) is [var rowField, var typed] && rowField.Split(" | ", 2) is [var inRow, var field]:
                    Screen.Type(inRow.Trim(), field.Trim(), typed);
                    break;
                case "type":
                    var parts = rest.Split(" = ", 2);
                    Screen.Type(parts[0].Trim(), parts.Length > 1 ? parts[1] : "");
                    break;
                case "tap": await Screen.Tap(rest); break;
                case "pick" when rest.Split(" | ", 2) is [var inRow, var picked]: await Screen.Pick(inRow.Trim(), picked.Trim()); break;
                case "pick": await Screen.Pick(rest); break;
                case "enter": Screen.Enter(rest); break;
                case "swipe":
                    var row = rest.Split(" = ", 2);
                    Screen.Swipe(row[0].Trim(), row.Length > 1 ? row[1].Trim() : "");
                    break;
                case "back": await Screen.Back(); break;
                case "answer": DeviceStandIns.Answer(rest); break;
                case "push": Push(rest); break;
                case "notification": await TapNotification(rest); break;
                case "resume":
                    // The user leaves the app and comes back to it.
                    ((IWindow)Window).Stopped();
                    ((IWindow)Window).Resumed();
                    break;
                case "show": case "": break;
                default: throw new InvalidOperationException($"unknown step '{verb}'");
            }
        });

        await Settle();
        var screen = await OnMain(() => Task.FromResult(Screen.Show()));
        while (DeviceStandIns.Toasts.TryDequeue(out var toast))
        {
            screen.Add($"toast: {toast}");
        }

        foreach (var n in Delivered().Where(n => _notificationsShown.Add(n.Request.Identifier)))
        {
            screen.Add($"notification: {n.Request.Content.Title} {n.Request.Content.Body}");
        }

        return screen;
    }

    /// <summary>
    /// "push TITLE | BODY | key=value, key=value": a remote notification arrives through Firebase messaging
    /// with that data (e.g. calvirel.ride.id=1).
    /// </summary>
    static void Push(string rest)
    {
        var parts = rest.Split('|', 3, StringSplitOptions.TrimEntries);
        var data = (parts.Length > 2 ? parts[2] : "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
            .Select(pair => pair.Split('=', 2, StringSplitOptions.TrimEntries))
            .ToDictionary(pair => pair[0], pair => pair.Length > 1 ? pair[1] : "");
        Firebase.CloudMessaging.Messaging.SharedInstance.Deliver(parts[0], parts.Length > 1 ? parts[1] : "", data);
    }

    /// <summary>
    /// "notification TEXT": the user taps the latest delivered notification whose title or text shows TEXT
    /// (waiting up to five seconds for it to arrive), then waits as long for the page it opens.
    /// </summary>
    async Task TapNotification(string text)
    {
        UserNotifications.UNNotification? Showing() =>
            Delivered().LastOrDefault(n => n.Request.Content.Title.Contains(text) || n.Request.Content.Body.Contains(text));
        for (var i = 0; i < 100 && Showing() is null; i++)
        {
            await Task.Delay(50);
        }

        var notification = Showing() ?? throw new InvalidOperationException($"no delivered notification shows '{text}'");
        var page = Screen.Page;
        await UserNotifications.UNUserNotificationCenter.Current.Tap(notification.Request.Identifier);
        for (var i = 0; i < 100 && Screen.Page == page; i++)
        {
            await Task.Delay(50);
        }
    }

    static UserNotifications.UNNotification[] Delivered()
    {
        UserNotifications.UNNotification[] delivered = [];
        UserNotifications.UNUserNotificationCenter.Current.GetDeliveredNotifications(n => delivered = n);
        return delivered;
    }

    /// <summary>
    /// Waits for the work a step started (a command still busy, a request on its way) to end.
    /// </summary>
    public async Task Settle()
    {
        for (var i = 0; i < 100; i++)
        {
            await Task.Delay(50);
            var busy = await OnMain(() => Task.FromResult(Screen.Page.BindingContext is Shared.ViewModels.Base.SharedBasePageViewModel viewModel
                && (viewModel.IsBusy || viewModel.GetType().GetProperties().Any(p => p.PropertyType == typeof(CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)
                    && p.GetValue(viewModel) is CommunityToolkit.Mvvm.Input.IAsyncRelayCommand { IsRunning: true }))));
            if (!busy && i >= 2) return;
        }
    }
}

/// <summary>A window handler without a native window: it holds the app's context.</summary>
sealed class WindowStandIn() : Microsoft.Maui.Handlers.ElementHandler<IWindow, object>(new PropertyMapper<IWindow, WindowStandIn>())
{
    protected override object CreatePlatformElement() => new();
}
