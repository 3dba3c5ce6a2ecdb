/*
 * Dismisses the iOS keyboard by ending editing on the app window; the tap recognizer can be
 * attached to views to do this on a tap.
 */
using UIKit;

namespace Shared.Helpers;

public static class KeyboardHelper
{
    public static TapGestureRecognizer CreateHideKeyboardRecognizer()
    {
        var recognizer = new TapGestureRecognizer();
        recognizer.Tapped += (_, _) => HideKeyboard();
        return recognizer;
    }

    /// <summary> Hide Keyboard </summary>
    public static void HideKeyboard() => UIApplication.SharedApplication.Delegate.GetWindow()?.EndEditing(true);
}
