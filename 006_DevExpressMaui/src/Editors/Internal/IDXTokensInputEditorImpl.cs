/*
 * Mirrors UIKit first-responder calls and exposes the editor's input UIView.
 */
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
    internal interface IDXTokensInputEditorImpl {
        bool BecomeFirstResponder();
        UIView GetInputView();
        bool IsFirstResponder();
        bool ResignFirstResponder();
    }
}
