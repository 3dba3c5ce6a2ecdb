/*
 * An iOS handler for SafeKeyboardAreaView backed by DXSafeKeyboardAreaView. It registers itself as
 * the keyboard-height listener on init and unregisters on UnInit. On each change it passes
 * keyboard visibility, keyboard height and the last bottom safe-area inset to the virtual view.
 */
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Core.ItemsLayout.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using ObjCRuntime;
using UIKit;


namespace DevExpress.Maui.Core.Internal {
    public class SafeKeyboardAreaViewHandler : DXViewBaseHandler, IKeyboardHeightChangedListener
    {
        public SafeKeyboardAreaView VirtualView => (SafeKeyboardAreaView)base.VirtualView;

        /// <summary>
        /// Overrides the base PControl/PView choice, so UserInteractionEnabled does not affect the
        /// native type; the base IPView cast still requires this view to implement IPView.
        /// </summary>
        protected override UIView CreatePlatformView() {
            return new DXSafeKeyboardAreaView();
        }

        protected override void InitOnVirtualViewChanged([System.Diagnostics.CodeAnalysis.NotNull] UIKit.UIView pView, DXViewBaseCore ov, [System.Diagnostics.CodeAnalysis.NotNull] DXViewBaseCore nv) {
            base.InitOnVirtualViewChanged(pView, ov, nv);

            var view = (DXSafeKeyboardAreaView)pView;

            // Pushes the current keyboard state right after base setup and before subscribing, so
            // the virtual view starts in sync.
            UpdateKeyboardHeight();
            view.SetKeyboardHeightChangedListener(this);
        }

        protected override void UnInit([System.Diagnostics.CodeAnalysis.NotNull] UIKit.UIView pView) {
            // Base cleanup runs first, then the listener is removed so later keyboard changes do
            // not reach this handler.
            base.UnInit(pView);

            var view = (DXSafeKeyboardAreaView)pView;

            view.SetKeyboardHeightChangedListener(null);
        }

        void IKeyboardHeightChangedListener.OnKeyboardHeightChanged() {
            UpdateKeyboardHeight();
        }

        void UpdateKeyboardHeight() {
            var pv = (DXSafeKeyboardAreaView)PlatformView;
            var kh = pv.KeyboardHeight;
            var current = pv.LastSafeAreaBottomInset;

            VirtualView.UpdateKeyboardInfoAsync(pv.IsKeyboardVisible, kh, current, true);
        }

        internal void ForceInvalidateMeasureToRoot() {
        }
    }

}
