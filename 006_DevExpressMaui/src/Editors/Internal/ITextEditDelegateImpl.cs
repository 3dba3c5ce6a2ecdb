/*
 * Callback target for a native iOS text editor: it receives text and selection changes, editing
 * start and end, taps, double taps, long presses, layout passes, return and delete-backward keys,
 * and supplies default leading and trailing icons as DXIconSettings arrays; the gesture and return
 * callbacks return a bool to the caller.
 */
using DevExpress.iOS.Editors;
using Foundation;

namespace DevExpress.Maui.Editors.Internal {
    internal interface ITextEditDelegateImpl {
        void OnTextChanged(string newText, NSString reason);
        void OnSelectionChanged(NSRange newRange, NSRange oldRange);
        void OnBeginEditing();
        void OnEndEditing();
        NSArray<DXIconSettings> RequestDefaultLeadingIcons();
        NSArray<DXIconSettings> RequestDefaultTrailingIcons();
        void OnIconsClearing();
        bool OnTap();
        void InitDefaultIcons();
        bool OnDoubleTap();
        bool OnLongPress();
        void OnSetNeedsLayout();
        void OnLayoutSubviews();
        bool OnShouldReturn();
        void OnDeleteBackwards();
    }
}
