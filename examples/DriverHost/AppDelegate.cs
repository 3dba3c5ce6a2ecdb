namespace DriverHost;

/// <summary>
/// What the iOS AppDelegate does at launch: the app's UserNotificationCenter becomes the delegate of
/// the notification center and of Firebase messaging (its constructor hands itself to both).
/// </summary>
public static class AppDelegate
{
    public static void FinishedLaunching()
    {
        // The app's Platforms/iOS/UserNotificationCenter comes into the build with the issue
        // "Driver: device events and popups"; it is created here then:
        // _ = new Driver.Platforms.iOS.UserNotificationCenter();
    }
}
