// Stands in for Apple's UserNotifications framework (Xamarin/.NET for iOS binding): the notification
// content, requests, triggers, actions, categories and responses the app's own iOS files use.
// The notification center itself is in UNUserNotificationCenter.cs.
using Foundation;

namespace UserNotifications;

[Flags]
public enum UNAuthorizationOptions : ulong
{
    None = 0, Badge = 1 << 0, Sound = 1 << 1, Alert = 1 << 2, CarPlay = 1 << 3, CriticalAlert = 1 << 4,
    ProvidesAppNotificationSettings = 1 << 5, Provisional = 1 << 6,
}

[Flags]
public enum UNNotificationPresentationOptions : ulong
{
    None = 0, Badge = 1 << 0, Sound = 1 << 1, Alert = 1 << 2, List = 1 << 3, Banner = 1 << 4,
}

[Flags]
public enum UNNotificationActionOptions : ulong
{
    None = 0, AuthenticationRequired = 1 << 0, Destructive = 1 << 1, Foreground = 1 << 2,
}

[Flags]
public enum UNNotificationCategoryOptions : ulong
{
    None = 0, CustomDismissAction = 1 << 0, AllowInCarPlay = 1 << 1,
}

public class UNNotificationAction : NSObject
{
    public string Identifier { get; private init; } = "";
    public string Title { get; private init; } = "";
    public UNNotificationActionOptions Options { get; private init; }

    public static UNNotificationAction FromIdentifier(string identifier, string title, UNNotificationActionOptions options) =>
        new() { Identifier = identifier, Title = title, Options = options };
}

public class UNNotificationCategory : NSObject
{
    public string Identifier { get; private init; } = "";
    public UNNotificationAction[] Actions { get; private init; } = [];
    public string[] IntentIdentifiers { get; private init; } = [];
    public UNNotificationCategoryOptions Options { get; private init; }

    public static UNNotificationCategory FromIdentifier(string identifier, UNNotificationAction[] actions, string[] intentIdentifiers,
        UNNotificationCategoryOptions options) =>
        new() { Identifier = identifier, Actions = actions, IntentIdentifiers = intentIdentifiers, Options = options };
}

public class UNNotificationContent : NSObject
{
    public string Title { get; protected set; } = "";
    public string Subtitle { get; protected set; } = "";
    public string Body { get; protected set; } = "";
    public int? Badge { get; protected set; }
    public string CategoryIdentifier { get; protected set; } = "";
    public NSDictionary UserInfo { get; protected set; } = new();

    /// <summary>The request keeps a copy, so later changes to a mutable content don't reach it.</summary>
    internal UNNotificationContent Copy() => new()
    {
        Title = Title, Subtitle = Subtitle, Body = Body, Badge = Badge, CategoryIdentifier = CategoryIdentifier, UserInfo = UserInfo,
    };
}

public class UNMutableNotificationContent : UNNotificationContent
{
    public new string Title { get => base.Title; set => base.Title = value ?? ""; }
    public new string Subtitle { get => base.Subtitle; set => base.Subtitle = value ?? ""; }
    public new string Body { get => base.Body; set => base.Body = value ?? ""; }
    public new int? Badge { get => base.Badge; set => base.Badge = value; }
    public new string CategoryIdentifier { get => base.CategoryIdentifier; set => base.CategoryIdentifier = value ?? ""; }
    public new NSDictionary UserInfo { get => base.UserInfo; set => base.UserInfo = value ?? new NSDictionary(); }
}

public abstract class UNNotificationTrigger : NSObject
{
    public bool Repeats { get; protected init; }

    /// <summary>The first time after <paramref name="after"/> the trigger fires, or null when it never will.</summary>
    public abstract DateTime? NextTriggerDate(DateTime after);
}

/// <summary>The trigger of a remote (push) notification: it is delivered as it arrives.</summary>
public class UNPushNotificationTrigger : UNNotificationTrigger
{
    public override DateTime? NextTriggerDate(DateTime after) => after;
}

public class UNTimeIntervalNotificationTrigger : UNNotificationTrigger
{
    public double TimeInterval { get; private init; }

    public static UNTimeIntervalNotificationTrigger CreateTrigger(double timeInterval, bool repeats) =>
        new() { TimeInterval = timeInterval, Repeats = repeats };

    public override DateTime? NextTriggerDate(DateTime after) => after.AddSeconds(TimeInterval);
}

/// <summary>
/// Fires when the clock matches the set fields. Fields above the largest set one are free (they roll on),
/// fields below the smallest set one count from their start (a set hour fires at minute 0, second 0).
/// </summary>
public class UNCalendarNotificationTrigger : UNNotificationTrigger
{
    public NSDateComponents DateComponents { get; private init; } = new();

    // Typed as the base (the binding gives the subclass) so that a conditional choosing between this and a
    // time-interval trigger, as the app's NotificationManager writes it, has a type.
    public static UNNotificationTrigger CreateTrigger(NSDateComponents dateComponents, bool repeats) =>
        new UNCalendarNotificationTrigger { DateComponents = dateComponents, Repeats = repeats };

    public override DateTime? NextTriggerDate(DateTime after)
    {
        var c = DateComponents;
        nint[] set = [c.Year, c.Month, c.Day, c.Hour, c.Minute, c.Second];
        var top = Array.FindIndex(set, f => f != NSDateComponents.Undefined);
        if (top < 0)
            return null;
        var cursor = after;
        // Roll the unit above the largest set field until the fields make a date after 'after'.
        for (var step = 0; step < (top == 0 ? 1 : 2000); step++)
        {
            int[] now = [cursor.Year, cursor.Month, cursor.Day, cursor.Hour, cursor.Minute, cursor.Second];
            int[] least = [1, 1, 1, 0, 0, 0];
            var v = new int[6];
            for (var i = 0; i < 6; i++)
                v[i] = set[i] != NSDateComponents.Undefined ? (int)set[i] : i < top ? now[i] : least[i];
            if (v[1] is >= 1 and <= 12 && v[2] >= 1 && v[2] <= DateTime.DaysInMonth(v[0], v[1]) && v[3] < 24 && v[4] < 60 && v[5] < 60)
            {
                var date = new DateTime(v[0], v[1], v[2], v[3], v[4], v[5], DateTimeKind.Local);
                if (date > after)
                    return date;
            }
            cursor = top switch
            {
                1 => cursor.AddYears(1), 2 => cursor.AddMonths(1), 3 => cursor.AddDays(1), 4 => cursor.AddHours(1), _ => cursor.AddMinutes(1),
            };
        }
        return null;
    }
}

public class UNNotificationRequest : NSObject
{
    public string Identifier { get; private init; } = "";
    public UNNotificationContent Content { get; private init; } = new();
    public UNNotificationTrigger? Trigger { get; private init; }

    public static UNNotificationRequest FromIdentifier(string identifier, UNNotificationContent content, UNNotificationTrigger? trigger) =>
        new() { Identifier = identifier, Content = content.Copy(), Trigger = trigger };
}

public class UNNotification : NSObject
{
    public UNNotification(UNNotificationRequest request, DateTime date)
    {
        Request = request;
        Date = date;
    }

    public UNNotificationRequest Request { get; }
    public DateTime Date { get; }
}

public class UNNotificationResponse : NSObject
{
    public const string DefaultActionIdentifier = "com.apple.UNNotificationDefaultActionIdentifier";
    public const string DismissActionIdentifier = "com.apple.UNNotificationDismissActionIdentifier";

    public UNNotificationResponse(UNNotification notification, string actionIdentifier)
    {
        Notification = notification;
        ActionIdentifier = actionIdentifier;
    }

    public UNNotification Notification { get; }
    public string ActionIdentifier { get; }
    public bool IsDefaultAction => ActionIdentifier == DefaultActionIdentifier;
    public bool IsDismissAction => ActionIdentifier == DismissActionIdentifier;
}

public interface IUNUserNotificationCenterDelegate
{
    void WillPresentNotification(UNUserNotificationCenter center, UNNotification notification,
        Action<UNNotificationPresentationOptions> completionHandler);

    void DidReceiveNotificationResponse(UNUserNotificationCenter center, UNNotificationResponse response, Action completionHandler);
}

/// <summary>
/// A delegate that doesn't override a method answers as iOS does for a missing one: a notification arriving in
/// the foreground is not presented, and a response is just completed.
/// </summary>
public class UNUserNotificationCenterDelegate : NSObject, IUNUserNotificationCenterDelegate
{
    public virtual void WillPresentNotification(UNUserNotificationCenter center, UNNotification notification,
        Action<UNNotificationPresentationOptions> completionHandler) => completionHandler(UNNotificationPresentationOptions.None);

    public virtual void DidReceiveNotificationResponse(UNUserNotificationCenter center, UNNotificationResponse response,
        Action completionHandler) => completionHandler();
}
