/*
 * Schedules iOS local notifications and raises an event when one is reported as received. The
 * constructor registers a dismissable category and requests alert permission; the answer arrives
 * asynchronously, so sends made before it returns are dropped. SendNotification builds the
 * content, picks a calendar or near-immediate trigger and can schedule removal of the delivered
 * notification.
 */
using Foundation;
using Microsoft.Maui.Platform;
using Shared.Services;
using Shared.Services.Interfaces;
using Shortcuts;
using UserNotifications;

namespace Shared.Platforms.iOS.Services;

public class NotificationManager : INotificationManager
{
    public NotificationManager()
    {
        // Incoming notifications are routed to NotificationReceiver, unless the app's own delegate
        // (which opens what a tapped notification names) is already set.
        UNUserNotificationCenter.Current.Delegate ??= new NotificationReceiver();
        // The PERSISTENT category has a DISMISS action, and CustomDismissAction makes a user
        // dismissal reach the delegate too.
        var notAction = UNNotificationAction.FromIdentifier("DISMISS", "Закрыть", UNNotificationActionOptions.None);
        var category = UNNotificationCategory.FromIdentifier("PERSISTENT", [notAction], [], UNNotificationCategoryOptions.CustomDismissAction);
        UNUserNotificationCenter.Current.SetNotificationCategories(new NSSet<UNNotificationCategory>(category));
        UNUserNotificationCenter.Current.RequestAuthorization(UNAuthorizationOptions.Alert, (approved, _) => { _hasNotificationsPermission = approved; });
    }

    private bool _hasNotificationsPermission;

    public event EventHandler? NotificationReceived;

    public void SendNotification(NotificationOptions notificationOptions)
    {
        // Past times are ignored; a null NotifyTime compares false here, so it is sent almost at
        // once.
        if (DateTime.Now > notificationOptions.NotifyTime)
            return;
        if (!_hasNotificationsPermission)
            return;

        var content = new UNMutableNotificationContent
        {
            Title = notificationOptions.Title,
            Subtitle = string.Empty,
            Body = notificationOptions.Content,
            Badge = 1,
            CategoryIdentifier = notificationOptions.Ios.Category,
            UserInfo = new NSMutableDictionary
            {
                { new NSString(notificationOptions.ExtraKey), new NSString(notificationOptions.ExtraValue) }
            }
        };
        var messageId = $"{Guid.NewGuid()}";
        if (notificationOptions.CancelAfter != null)
        {
            // With NotifyTime, removal counts from that moment: notifying in 10 min with
            // CancelAfter 5 min gives about 15 min; otherwise CancelAfter is used as is.
            var time = notificationOptions.NotifyTime.HasValue
                ? notificationOptions.NotifyTime + notificationOptions.CancelAfter - DateTime.Now
                : notificationOptions.CancelAfter;
            Shortcuts.Dispatcher.DispatchDelayed(time!.Value, () => { UNUserNotificationCenter.Current.RemoveDeliveredNotifications([messageId]); });
        }

        // The calendar trigger fires at the local date and time down to the second; otherwise a
        // 0.25 second interval trigger fires nearly at once.
        var trigger = notificationOptions.NotifyTime != null
            ? UNCalendarNotificationTrigger.CreateTrigger(GetNsDateComponents(notificationOptions.NotifyTime.Value), false)
            : UNTimeIntervalNotificationTrigger.CreateTrigger(0.25, false);
        var request = UNNotificationRequest.FromIdentifier(messageId, content, trigger);
        UNUserNotificationCenter.Current.AddNotificationRequest(request, _ => { });
    }

    private static NSDateComponents GetNsDateComponents(DateTime notifyTime) => new()
    {
        Month = notifyTime.Month, Day = notifyTime.Day, Year = notifyTime.Year, Hour = notifyTime.Hour, Minute = notifyTime.Minute, Second = notifyTime.Second
    };

    public void ReceiveNotification(string title, string message)
    {
        var args = new NotificationEventArgs { Title = title, Message = message };
        // Raised with a null sender.
        NotificationReceived?.Invoke(null, args);
    }
}
