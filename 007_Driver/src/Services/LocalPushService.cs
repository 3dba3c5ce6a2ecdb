/*
 * Schedules one local notification per upcoming ride point, announcing its arrival time and name.
 * Each notification is removed at that point's arrival, so only the next point stays visible.
 */
using Driver.Services.Interfaces;
using Driver.ViewModels;
using Shared.Services;
using Shared.Services.Interfaces;

namespace Driver.Services;

public class LocalPushService : ILocalPushService
{
    private INotificationManager _notificationManager;

    public LocalPushService(INotificationManager notificationManager)
    {
        _notificationManager = notificationManager;
    }

    public void SendPushAboutRidePoints(RideViewModel ride)
    {
        // Every point needs an arrival time because each one is moved onto the ride date, and the
        // previous point's time is read later.
        if (!ride.Points.Any() || !ride.Points.All(c => c.DtArrival.HasValue))
        {
            return;
        }

        var (year, month, day) = ride.DtStart;
        var now = DateTime.Now;

        for (var i = 0; i < ride.Points.Count; i++)
        {
            var point = ride.Points[i];

            // если время прибытия в пункт меньше текущего времени, то пропускаем его
            var pointReceived = point.DtArrival!.Value;
            // Only the time of day is kept and moved onto the ride's start date. This rewrites the
            // ride's own point, so by the time point i is handled, point i-1 is already on the
            // ride date.
            point.DtArrival = new DateTime(year, month, day, pointReceived.Hour, pointReceived.Minute, pointReceived.Second);

            if (point.DtArrival <= now)
            {
                continue;
            }

            var options = new NotificationOptions
            {
                Title = "Следующая:",
                Content = $"{point.DtArrival.Value:HH:mm} - {point.PointName}",
                Android = new NotificationOptions.AndroidNotificationOptions
                {
                    SmallIcon = 0,
                },
                Ios = new NotificationOptions.IosNotificationOptions
                {
                    Category = "PERSISTENT",
                },
                ExtraKey = ride.IsRepair ? "calvirel.repair.id" : "calvirel.ride.id",
                ExtraValue = $"{ride.Id}",
            };

            // Only reached when the first point is still ahead: it is shown at once and cancelled
            // at its arrival.
            if (i == 0)
            {
                _notificationManager.SendNotification(options with
                {
                    CancelAfter = point.DtArrival - now,
                });
            }
            else
            {
                // если пункт в прошлом - уведомляем сразу
                // если пункт в будущем - уведомляем в момент когда пользователь отъедет от предыдущего пункта
                var prevTimeArrival = ride.Points[i - 1].DtArrival!.Value;
                // Example: now is 10:00 and the points arrive at 09:30, 11:00 and 12:00. The first
                // point is skipped. The second shows at once (09:30 is past) and is cancelled
                // after 1h. The third shows at 11:00 and is cancelled after 1h.
                var notifyTime = prevTimeArrival > DateTime.Now ? prevTimeArrival : (DateTime?)null;
                _notificationManager.SendNotification(options with
                {
                    NotifyTime = notifyTime,
                    CancelAfter = point.DtArrival - (notifyTime ?? now),
                });
            }
        }
    }
}
