// Stands in for CommunityToolkit.Maui.Core's toast abstractions: a short message shown by the platform.
namespace CommunityToolkit.Maui.Core;

public enum ToastDuration
{
    Short,
    Long
}

public interface IToast
{
    string Text { get; }

    ToastDuration Duration { get; }

    double TextSize { get; }

    Task Show(CancellationToken token = default);
}
