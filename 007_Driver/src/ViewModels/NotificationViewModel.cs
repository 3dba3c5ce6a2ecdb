/*
 * Wraps one mobile notification from the back office as a read-only list item, splitting its push
 * send moment into a day for grouping and a clock string for display.
 */
using Common.DTO;
using Common.Enums;

namespace Driver.ViewModels;

/// <summary>
/// One notification of the list: grouped by Date, sorted by Time within the day.
/// </summary>
public class NotificationViewModel
{
    public NotificationViewModel(MobileNotificationForMobileDto dto)
    {
        Id = dto.Id;
        Text = dto.Text;
        TypeNotificationId = dto.TypeNotificationId;
        TypeNotificationName = dto.TypeNotificationName;
        Date = dto.PushSendDate.Date;
        // Zero-padded 24-hour text, e.g. 09:05 or 14:30, so ordering these strings matches clock
        // order within a day.
        Time = dto.PushSendDate.ToString("HH:mm");
        BoundEntityType = dto.BoundEntityType;
        BoundEntityId = dto.BoundEntityId;
    }

    public int Id { get; }

    public string Text { get; }

    public int TypeNotificationId { get; }

    public string TypeNotificationName { get; }

    public DateTime Date { get; }

    public string Time { get; }

    public ImageSource Image => "menu_notifications";

    public EntityType? BoundEntityType { get; }

    public int? BoundEntityId { get; }
}
