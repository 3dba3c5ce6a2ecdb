using CommunityToolkit.Mvvm.DependencyInjection;
using Shared.Services.Interfaces;
using UserNotifications;

namespace Shared.Platforms.iOS.Services;

/// <summary>
/// Hands a tapped notification's title and text to the app's notification manager, which raises
/// NotificationReceived.
/// </summary>
public class NotificationReceiver : UNUserNotificationCenterDelegate
{
    public override void DidReceiveNotificationResponse(UNUserNotificationCenter center, UNNotificationResponse response, Action completionHandler)
    {
        var content = response.Notification.Request.Content;
        Ioc.Default.GetService<INotificationManager>()?.ReceiveNotification(content.Title, content.Body);
        completionHandler();
    }
}
