/*
 * Sends notifications and hands a received one's title and message back through
 * NotificationReceived.
 */
namespace Shared.Services.Interfaces;

public interface INotificationManager
{
    event EventHandler? NotificationReceived;

    void SendNotification(NotificationOptions notificationOptions);

    void ReceiveNotification(string title, string message);
}
