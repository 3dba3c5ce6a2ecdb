/*
 * Items editor delegate contract extending the text delegate with filter text, value clearing,
 * drop-down open and close callbacks, selection visibility, content view access and emptiness
 * checks.
 */
using CoreGraphics;
using DevExpress.iOS.Editors;
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
    internal interface IDXItemsEditDelegateImpl : ITextEditDelegateImpl {
        void ApplyFilterText(string text);
        void ClearValue();
        void DidCloseDropDown();
        void DidOpenDropDown();
        void EnsureSelectionVisible();
        UIView GetContentView();
        string GetSelectedItemText();
        bool HasValue();
        bool IsDataEmpty();
    }
}
