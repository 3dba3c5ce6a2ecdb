/*
 * Forwards the native token editor's IDXTokensInputEditor calls to an IDXTokensInputEditorImpl
 * that is held only through a weak reference, so this delegate does not keep the implementation
 * alive.
 */
using DevExpress.iOS.Editors;
using Foundation;
using System;
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
    internal class TokenEditDelegate : NSObject, IDXTokensInputEditor {
        WeakReference<IDXTokensInputEditorImpl> implRef;
        /// <summary>
        /// Yields null once the target has been collected, or when implRef is null.
        /// </summary>
        IDXTokensInputEditorImpl Impl { get => (implRef?.TryGetTarget(out var impl) ?? false) ? impl : null; }
        public TokenEditDelegate(IDXTokensInputEditorImpl impl) { implRef = new WeakReference<IDXTokensInputEditorImpl>(impl); }
        /// <summary>
        /// With no live target, the responder queries return false and GetInputView returns null
        /// instead of throwing.
        /// </summary>
        bool IDXTokensInputEditor.BecomeFirstResponder() { return Impl?.BecomeFirstResponder() ?? false; }
        UIView IDXTokensInputEditor.GetInputView() { return Impl?.GetInputView(); }
        bool IDXTokensInputEditor.IsFirstResponder() { return Impl?.IsFirstResponder() ?? false; }
        bool IDXTokensInputEditor.ResignFirstResponder() { return Impl?.ResignFirstResponder() ?? false; }
    }
}
