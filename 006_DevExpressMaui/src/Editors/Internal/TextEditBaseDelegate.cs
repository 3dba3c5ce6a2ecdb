/*
 * Forwards the native text editor's delegate callbacks (text, selection, editing, icons, gestures,
 * layout, return and backspace) to an implementation object that it holds only weakly. Each
 * explicit interface method asks the Impl property for the current target. If there is none, void
 * callbacks do nothing, icon requests return null and the bool callbacks return false.
 */
namespace DevExpress.Maui.Editors.Internal {
    using System;
    using Foundation;
    using DevExpress.iOS.Editors;

    internal class TextEditBaseDelegate<T> : NSObject, ITextEditDelegate
        where T : DXTextEditBase {
        /// <summary>
        /// Holds the implementation without keeping it alive, so callbacks that arrive after it has
        /// been collected find no target.
        /// </summary>
        WeakReference implRef;
        protected ITextEditDelegateImpl Impl {
            // This is null if the target has been collected or if null was passed to the
            // constructor, which is why every caller uses a null-conditional call.
            get { return implRef?.Target as ITextEditDelegateImpl; }
        }

        public TextEditBaseDelegate(ITextEditDelegateImpl impl) {
            implRef = new WeakReference(impl);
        }

        void ITextEditDelegate.TextEditDidChangeText(DXTextEditBase textEdit, string newText, NSString reason) {
            Impl?.OnTextChanged(newText, reason);
        }

        void ITextEditDelegate.TextEditDidChangeSelection(DXTextEditBase textEdit, NSRange newRange, NSRange oldRange) {
            Impl?.OnSelectionChanged(newRange, oldRange);
        }

        void ITextEditDelegate.TextEditDidBeginEditing(DXTextEditBase textEdit) {
            Impl?.OnBeginEditing();
        }

        void ITextEditDelegate.TextEditDidEndEditing(DXTextEditBase textEdit) {
            Impl?.OnEndEditing();
        }

        NSArray<DXIconSettings> ITextEditDelegate.RequestDefaultLeadingIcons() {
            // This returns null when there is no implementation.
            return Impl?.RequestDefaultLeadingIcons();
        }

        NSArray<DXIconSettings> ITextEditDelegate.RequestDefaultTrailingIcons() {
            return Impl?.RequestDefaultTrailingIcons();
        }

        void ITextEditDelegate.InitDefaultIcons() {
            Impl?.InitDefaultIcons();
        }

        void ITextEditDelegate.ContainersWillClearIcons() {
            Impl?.OnIconsClearing();
        }

        bool ITextEditDelegate.DidTap() {
            // The ?? false makes the result false, not null, when there is no implementation, and
            // the same applies to the other bool callbacks.
            return Impl?.OnTap() ?? false;
        }

        bool ITextEditDelegate.DidDoubleTap() {
            return Impl?.OnDoubleTap() ?? false;
        }

        bool ITextEditDelegate.DidLongPress() {
            return Impl?.OnLongPress() ?? false;
        }

        void ITextEditDelegate.OnSetNeedsLayout() {
            Impl?.OnSetNeedsLayout();
        }

        void ITextEditDelegate.LayoutSubviews() {
            Impl?.OnLayoutSubviews();
        }

        bool ITextEditDelegate.ShouldReturn() {
            return Impl?.OnShouldReturn() ?? false;
        }

        void ITextEditDelegate.OnDeleteBackwards() {
            Impl?.OnDeleteBackwards();
        }
    }
}
