namespace Shared.Services;

/// <summary>
/// A local notification: shown at NotifyTime (now when null) and removed CancelAfter later.
/// </summary>
public record NotificationOptions
{
    public string Title { get; init; } = string.Empty;
    public string Content { get; init; } = string.Empty;
    public DateTime? NotifyTime { get; init; }
    public TimeSpan? CancelAfter { get; init; }

    /// <summary>
    /// The key and value handed back with the notification when it is tapped.
    /// </summary>
    public string ExtraKey { get; init; } = string.Empty;
    public string ExtraValue { get; init; } = string.Empty;

    public AndroidNotificationOptions Android { get; init; } = new();
    public IosNotificationOptions Ios { get; init; } = new();

    public class AndroidNotificationOptions
    {
        public int SmallIcon { get; set; }
    }

    public class IosNotificationOptions
    {
        public string Category { get; set; } = string.Empty;
    }
}
