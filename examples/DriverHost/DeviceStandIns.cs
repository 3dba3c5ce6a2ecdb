using System.Collections.Concurrent;
using CommunityToolkit.Maui.Alerts;
using Device;
using Microsoft.Maui.Dispatching;

namespace DriverHost;

/// <summary>
/// The device stand-ins (stubs/Device), installed once per process; toasts go to the console and to
/// the screen of the step that showed them.
/// </summary>
public static class DeviceStandIns
{
    private static InstalledDevice? _device;

    public static ConcurrentQueue<string> Toasts { get; } = new();

    public static IDispatcher Install()
    {
        if (_device is null)
        {
            _device = DeviceInstaller.Install();
            Toast.Presenter = (toast, _) =>
            {
                DeviceConsole.Toast(toast.Text);
                Toasts.Enqueue(toast.Text);
                return Task.CompletedTask;
            };
        }

        return _device.Dispatcher;
    }

    public static void AttachWindow(Window window) => DeviceInstaller.AttachWindow(window);

    /// <summary>The user's answer to the next alert, action sheet or prompt.</summary>
    public static void Answer(string answer) => DeviceConsole.Answer(answer);
}
