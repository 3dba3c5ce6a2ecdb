// Stands in for Apple's UIKit (Xamarin/.NET for iOS binding): UIApplication.SharedApplication, its delegate's
// window and UIWindow.EndEditing, the members the app's own iOS files call. The host may hook EditingEnded
// to take the focus off the control being edited (what EndEditing does to the first responder on iOS).
using Foundation;

namespace UIKit;

public class UIResponder : NSObject;

public class UIWindow : UIResponder
{
    /// <summary>Raised by <see cref="EndEditing"/>: the focused input is to resign.</summary>
    public event EventHandler? EditingEnded;

    public bool EndEditing(bool force)
    {
        EditingEnded?.Invoke(this, EventArgs.Empty);
        return true;
    }
}

public interface IUIApplicationDelegate
{
    UIWindow? Window { get; set; }
}

public class UIApplicationDelegate : UIResponder, IUIApplicationDelegate
{
    public virtual UIWindow? Window { get; set; }
}

public static class UIApplicationDelegate_Extensions
{
    public static UIWindow? GetWindow(this IUIApplicationDelegate This) => This.Window;
}

public class UIApplication : UIResponder
{
    public static UIApplication SharedApplication { get; } = new();

    /// <summary>The application's delegate; it holds the key window.</summary>
    public IUIApplicationDelegate Delegate { get; set; } = new UIApplicationDelegate { Window = new UIWindow() };

    public UIWindow? KeyWindow => Delegate.GetWindow();

    /// <summary>True once the app asked for remote notifications (what Firebase messaging rides on).</summary>
    public bool IsRegisteredForRemoteNotifications { get; private set; }

    public void RegisterForRemoteNotifications() => IsRegisteredForRemoteNotifications = true;
}
