/*
 * Callbacks a bottom sheet sends its owner: creation, showing, detent changes, dismissal.
 */
using UIKit;

namespace DevExpress.Maui.Controls.Internal {
    public interface ISheetLifeCycleListener {
        void OnCreate();
        void OnShow();
        void DidChangeSelectedDetentIdentifier(UISheetPresentationControllerDetentIdentifier? identifier);
        void OnDismiss();
    }
}
