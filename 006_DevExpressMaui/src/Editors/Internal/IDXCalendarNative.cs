/*
 * Calendar operations: update, rebuild, reset view, and forward/backward navigation with checks
 * and an animation flag.
 */
using CoreGraphics;

namespace DevExpress.Maui.Editors.Internal
{
    internal interface IDXCalendarNative
    {
        void Update();
        void Rebuild();
        void ResetToDefaultView();
        bool CanNavigateForward();
        bool CanNavigateBackward();
        void NavigateForward(bool animated);
        void NavigateBackward(bool animated);
    }
}
