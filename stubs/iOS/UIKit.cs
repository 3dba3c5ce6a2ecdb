// Stands in for Apple's UIKit (Xamarin/.NET for iOS binding): UIApplication.SharedApplication, its delegate's
// window, UIWindow.EndEditing and SafeAreaInsets, UIDevice's system version: the members the app's own iOS files
// and DevExpress's DisplayHelper call. The host may hook EditingEnded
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

    /// <summary>This machine's screen has no notch or home indicator: nothing is covered.</summary>
    public UIEdgeInsets SafeAreaInsets => default;
}

public readonly record struct UIEdgeInsets(double Top, double Left, double Bottom, double Right);

public class UIDevice : NSObject
{
    public static UIDevice CurrentDevice { get; } = new();

    /// <summary>Whether the system is at least that version: the stand-in is a current iOS.</summary>
    public bool CheckSystemVersion(int major, int minor) => true;
}

public interface IUIApplicationDelegate
{
    UIWindow? Window { get; set; }

    UIWindow? GetWindow() => Window;
}

public class UIApplicationDelegate : UIResponder, IUIApplicationDelegate
{
    public virtual UIWindow? Window { get; set; }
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
