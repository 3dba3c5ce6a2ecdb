/*
 * Event data for a notification, carrying its title and message, both empty by default.
 */
namespace Shared.Services;

public class NotificationEventArgs : EventArgs
{
    public string Title { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
}
