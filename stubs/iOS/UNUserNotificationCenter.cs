// Stands in for Apple's UNUserNotificationCenter (UserNotifications, Xamarin/.NET for iOS binding).
// It really keeps the requests it is given and delivers each at its trigger's time: the notification joins the
// delivered list and goes to the Delegate's WillPresentNotification (on the synchronization context of the
// code that added the request, as iOS calls back on the main queue); a presented one is written to the
// console. The host plays the user: Tap(...) taps a delivered notification (or one of its category's actions)
// and Dismiss(...) swipes it away; either hands the Delegate a DidReceiveNotificationResponse with the
// notification's user info. GrantsAuthorization is the user's answer to the permission prompt.
using Foundation;

namespace UserNotifications;

public class UNUserNotificationCenter : NSObject
{
    private sealed record Pending(UNNotificationRequest Request, DateTime Due, Timer? Timer, SynchronizationContext? Context);

    private readonly object _gate = new();
    private readonly Dictionary<string, Pending> _pending = new();
    private readonly List<UNNotification> _delivered = new();
    private NSSet<UNNotificationCategory> _categories = new();

    public static UNUserNotificationCenter Current { get; } = new();

    public IUNUserNotificationCenterDelegate? Delegate { get; set; }

    /// <summary>The user's answer to the permission prompt (the host may set it before the app asks).</summary>
    public bool GrantsAuthorization { get; set; } = true;

    public UNAuthorizationOptions AuthorizedOptions { get; private set; }

    public TextWriter Out { get; set; } = Console.Out;

    /// <summary>The answer comes back later on another thread, as on iOS.</summary>
    public void RequestAuthorization(UNAuthorizationOptions options, Action<bool, NSError?> completionHandler)
    {
        var granted = GrantsAuthorization;
        if (granted)
            AuthorizedOptions |= options;
        ThreadPool.QueueUserWorkItem(_ => completionHandler(granted, null));
    }

    public void SetNotificationCategories(NSSet<UNNotificationCategory> categories) => _categories = categories;

    /// <summary>Schedules the request; one with the identifier of a pending request replaces it.</summary>
    public void AddNotificationRequest(UNNotificationRequest request, Action<NSError?>? completionHandler)
    {
        Schedule(request, request.Trigger?.NextTriggerDate(DateTime.Now) ?? DateTime.Now, SynchronizationContext.Current);
        completionHandler?.Invoke(null);
    }

    public void GetPendingNotificationRequests(Action<UNNotificationRequest[]> completionHandler)
    {
        lock (_gate)
            completionHandler(_pending.Values.Select(p => p.Request).ToArray());
    }

    public void GetDeliveredNotifications(Action<UNNotification[]> completionHandler)
    {
        lock (_gate)
            completionHandler(_delivered.ToArray());
    }

    public void RemovePendingNotificationRequests(string[] identifiers)
    {
        lock (_gate)
            foreach (var id in identifiers)
                if (_pending.Remove(id, out var pending))
                    pending.Timer?.Dispose();
    }

    public void RemoveDeliveredNotifications(string[] identifiers)
    {
        lock (_gate)
            _delivered.RemoveAll(n => identifiers.Contains(n.Request.Identifier));
    }

    public void RemoveAllDeliveredNotifications()
    {
        lock (_gate)
            _delivered.Clear();
    }

    /// <summary>
    /// Delivers a request at once (what a remote notification does when it arrives), with the caller's
    /// synchronization context.
    /// </summary>
    public void Deliver(UNNotificationRequest request) => Schedule(request, DateTime.Now, SynchronizationContext.Current);

    /// <summary>
    /// The user taps a delivered notification (or, with an action identifier, one of its category's buttons).
    /// It leaves the delivered list and the Delegate gets the response; the task ends when the Delegate calls
    /// its completion handler.
    /// </summary>
    public Task Tap(string identifier, string actionIdentifier = UNNotificationResponse.DefaultActionIdentifier) =>
        Respond(identifier, actionIdentifier, true);

    /// <summary>
    /// The user swipes a delivered notification away. The Delegate hears of it only when the notification's
    /// category has CustomDismissAction.
    /// </summary>
    public Task Dismiss(string identifier)
    {
        var notification = Find(identifier);
        var custom = _categories.Any(c => c.Identifier == notification.Request.Content.CategoryIdentifier &&
                                          c.Options.HasFlag(UNNotificationCategoryOptions.CustomDismissAction));
        return Respond(identifier, UNNotificationResponse.DismissActionIdentifier, custom);
    }

    private UNNotification Find(string identifier)
    {
        lock (_gate)
            return _delivered.FirstOrDefault(n => n.Request.Identifier == identifier)
                   ?? throw new InvalidOperationException($"No delivered notification '{identifier}'.");
    }

    private Task Respond(string identifier, string actionIdentifier, bool tellDelegate)
    {
        var notification = Find(identifier);
        RemoveDeliveredNotifications([identifier]);
        var done = new TaskCompletionSource();
        if (tellDelegate && Delegate is { } d)
            d.DidReceiveNotificationResponse(this, new UNNotificationResponse(notification, actionIdentifier), () => done.TrySetResult());
        else
            done.TrySetResult();
        return done.Task;
    }

    private void Schedule(UNNotificationRequest request, DateTime? due, SynchronizationContext? context)
    {
        lock (_gate)
        {
            if (_pending.Remove(request.Identifier, out var old))
                old.Timer?.Dispose();
            // A trigger that will never fire keeps the request pending, as on iOS.
            Timer? timer = null;
            if (due is { } at)
                timer = new Timer(_ => Fire(request.Identifier), null, Wait(at), Timeout.InfiniteTimeSpan);
            _pending[request.Identifier] = new Pending(request, due ?? DateTime.MaxValue, timer, context);
        }
    }

    // A timer waits at most ~49 days; a later date is waited for in steps.
    private static TimeSpan Wait(DateTime at) =>
        TimeSpan.FromMilliseconds(Math.Clamp((at - DateTime.Now).TotalMilliseconds, 0, TimeSpan.FromDays(40).TotalMilliseconds));

    private void Fire(string identifier)
    {
        Pending? pending;
        UNNotification notification;
        lock (_gate)
        {
            if (!_pending.TryGetValue(identifier, out pending))
                return;
            pending.Timer?.Dispose();
            if (pending.Due > DateTime.Now)
            {
                _pending[identifier] = pending with { Timer = new Timer(_ => Fire(identifier), null, Wait(pending.Due), Timeout.InfiniteTimeSpan) };
                return;
            }
            _pending.Remove(identifier);
            notification = new UNNotification(pending.Request, DateTime.Now);
            _delivered.RemoveAll(n => n.Request.Identifier == identifier);
            _delivered.Add(notification);
        }
        if (pending.Request.Trigger is { Repeats: true } trigger)
            Schedule(pending.Request, trigger.NextTriggerDate(pending.Due), pending.Context);

        if (pending.Context is { } context)
            context.Post(_ => Present(notification), null);
        else
            Present(notification);
    }

    private void Present(UNNotification notification)
    {
        var content = notification.Request.Content;
        void Show(UNNotificationPresentationOptions options)
        {
            var shown = (options & (UNNotificationPresentationOptions.Alert | UNNotificationPresentationOptions.Banner |
                                    UNNotificationPresentationOptions.List)) != 0;
            Out.WriteLine($"[notification {notification.Request.Identifier}] {(shown ? "" : "(not shown) ")}{content.Title}: {content.Body} {content.UserInfo}");
        }

        if (Delegate is { } d)
            d.WillPresentNotification(this, notification, Show);
        else
            Show(UNNotificationPresentationOptions.None);
    }
}
