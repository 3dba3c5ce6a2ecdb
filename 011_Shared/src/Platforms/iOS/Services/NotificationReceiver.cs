using CommunityToolkit.Mvvm.DependencyInjection;
using Shared.Services.Interfaces;
using UserNotifications;

namespace Shared.Platforms.iOS.Services;

/// <summary>
/// Shows the app's notifications while it is open too, and hands a tapped one's title and text to
/// the notification manager, which raises NotificationReceived.
/// </summary>
public class NotificationReceiver : UNUserNotificationCenterDelegate
{
    public override void WillPresentNotification(UNUserNotificationCenter center, UNNotification notification,
        Action<UNNotificationPresentationOptions> completionHandler)
        => completionHandler(UNNotificationPresentationOptions.Banner | UNNotificationPresentationOptions.List);

    public override void DidReceiveNotificationResponse(UNUserNotificationCenter center, UNNotificationResponse response, Action completionHandler)
    {
        // Dismissing (the DISMISS button or a swipe) is not a tap.
        if (response.IsDefaultAction)
        {
            var content = response.Notification.Request.Content;
            Ioc.Default.GetService<INotificationManager>()?.ReceiveNotification(content.Title, content.Body);
        }

        completionHandler();
    }
}
