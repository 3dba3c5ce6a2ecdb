// Stands in for the Firebase iOS SDK bindings (Firebase.Core, Firebase.CloudMessaging): App.Configure and
// Messaging.SharedInstance with its Delegate, the members the app's own iOS files call.
// Configure gives the app a registration token; the Delegate is handed the token when it is set and whenever
// the host changes it (SetToken). Deliver(...) is a remote notification arriving: it goes through
// UNUserNotificationCenter like a local one, so the host can tap it.
using Foundation;
using UserNotifications;

namespace Firebase.Core
{
    public static class App
    {
        public static bool IsConfigured { get; private set; }

        public static void Configure()
        {
            if (IsConfigured)
                return;
            IsConfigured = true;
            CloudMessaging.Messaging.Configured();
        }
    }
}

namespace Firebase.CloudMessaging
{
    public interface IMessagingDelegate
    {
        void DidReceiveRegistrationToken(Messaging messaging, string fcmToken);
    }

    public class Messaging : NSObject
    {
        private static Messaging? _sharedInstance;
        private IMessagingDelegate? _delegate;

        /// <summary>Throws until App.Configure() has run, as the SDK does.</summary>
        public static Messaging SharedInstance =>
            _sharedInstance ?? throw new InvalidOperationException("The default Firebase app has not yet been configured: call App.Configure() first.");

        public string? FcmToken { get; private set; }

        /// <summary>Setting the delegate hands it the current token (later, on the setter's context, as the SDK does).</summary>
        public IMessagingDelegate? Delegate
        {
            get => _delegate;
            set
            {
                _delegate = value;
                HandToken();
            }
        }

        internal static void Configured() => _sharedInstance = new Messaging { FcmToken = Convert.ToHexString(Guid.NewGuid().ToByteArray()) };

        /// <summary>The host: the registration token changed (a refresh); the Delegate is told.</summary>
        public void SetToken(string token)
        {
            FcmToken = token;
            HandToken();
        }

        /// <summary>
        /// The host: a remote notification arrives with the given data payload. It is delivered now through
        /// UNUserNotificationCenter.Current; its request identifier is returned (for a later Tap).
        /// </summary>
        public string Deliver(string title, string body, IReadOnlyDictionary<string, string> data)
        {
            var userInfo = new NSMutableDictionary();
            foreach (var (key, value) in data)
                userInfo.Add(new NSString(key), new NSString(value));
            var content = new UNMutableNotificationContent { Title = title, Body = body, UserInfo = userInfo };
            var request = UNNotificationRequest.FromIdentifier($"{Guid.NewGuid()}", content, new UNPushNotificationTrigger());
            UNUserNotificationCenter.Current.Deliver(request);
            return request.Identifier;
        }

        private void HandToken()
        {
            if (_delegate is not { } d || FcmToken is not { } token)
                return;
            if (SynchronizationContext.Current is { } context)
                context.Post(_ => d.DidReceiveRegistrationToken(this, token), null);
            else
                ThreadPool.QueueUserWorkItem(_ => d.DidReceiveRegistrationToken(this, token));
        }
    }
}
