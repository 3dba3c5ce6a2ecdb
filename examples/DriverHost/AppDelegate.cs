namespace DriverHost;

/// <summary>
/// What the iOS AppDelegate does at launch: the app's UserNotificationCenter becomes the delegate of
/// the notification center and of Firebase messaging (its constructor hands itself to both).
/// </summary>
public static class AppDelegate
{
    public static void FinishedLaunching()
    {
        _ = new Driver.Platforms.iOS.UserNotificationCenter();
    }
}
