// Stands in for CommunityToolkit.Maui.Alerts.Toast: Make builds a toast, Show hands it to the platform.
// This machine has no screen, so the platform is Toast.Presenter: the host may set it; by default the
// toast is written to the console.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Alerts;

public class Toast : IToast
{
    public static Func<IToast, CancellationToken, Task> Presenter { get; set; } = (toast, _) =>
    {
        Console.WriteLine($"[toast] {toast.Text}");
        return Task.CompletedTask;
    };

    public string Text { get; init; } = string.Empty;

    public ToastDuration Duration { get; init; }

    public double TextSize { get; init; }

    public static IToast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14)
        => new Toast { Text = message, Duration = duration, TextSize = textSize };

    public Task Show(CancellationToken token = default) => Presenter(this, token);
}
