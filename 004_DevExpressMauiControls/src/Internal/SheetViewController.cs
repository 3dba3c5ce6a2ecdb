/*
 * Hosts the sheet's content in a DXGrabberView that becomes the root view, records whether the
 * view is on screen, and reports appearing and disappearing to a weakly held listener.
 */
using System;
using DevExpress.iOS.Navigation;
using Foundation;
using UIKit;

namespace DevExpress.Maui.Controls.Internal {
    internal class SheetViewController : UIViewController {
        WeakReference sheetStateListenerRef;
        ISheetStateListener SheetStateListener => sheetStateListenerRef?.Target as ISheetStateListener;

        internal DXGrabberView GrabberView => View as DXGrabberView;
        public bool IsPresented { get; private set; }

        public SheetViewController(ISheetStateListener sheetStateListener) {
            sheetStateListenerRef = new WeakReference(sheetStateListener);
        }

        /// <summary>
        /// Each call disposes the previous grabber view and builds a fresh one, so its appearance
        /// must be applied again; null content leaves it empty.
        /// </summary>
        public void UpdateContent(UIView content) {
            GrabberView?.Dispose();
            var grabberView = new DXGrabberView();
            if(content != null) {
                grabberView.AddSubview(content);
            }
            View = grabberView;
        }

        /// <summary>
        /// The listener hears OnAppear before IsPresented turns true, whereas on disappearing
        /// IsPresented is false before the listener is told.
        /// </summary>
        public override void ViewDidAppear(bool animated) {
            SheetStateListener?.OnAppear();
            base.ViewDidAppear(animated);
            IsPresented = true;
        }
        public override void ViewDidDisappear(bool animated) {
            base.ViewDidDisappear(animated);
            IsPresented = false;
            SheetStateListener?.OnDisappear();
        }

        public interface ISheetStateListener {
            void OnAppear();
            void OnDisappear();
        }
    }
}
