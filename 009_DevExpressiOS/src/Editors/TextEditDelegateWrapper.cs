/*
 * Lets managed code call an Objective-C object that implements ITextEditDelegate. Each method
 * turns its managed arguments into native handles and sends the matching selector to the wrapped
 * object through the messaging helpers. Where the selector returns something, the method turns the
 * result back into a managed value. The wrapper keeps no state of its own beyond the handle held
 * by BaseWrapper, so calls need no particular order.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors
{
    internal sealed class TextEditDelegateWrapper : BaseWrapper, DevExpress.iOS.Editors.ITextEditDelegate
    {
        /// <summary>
        /// Preserve(Conditional = true) keeps this constructor from being linked away while the
        /// type itself is kept, because the runtime builds the wrapper through it. The owns flag
        /// goes to BaseWrapper unchanged.
        /// </summary>
        [Preserve(Conditional = true)]
        public TextEditDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns)
        {
        }


        [Export("textEdit:didChangeTextTo:withReason:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void TextEditDidChangeText(DXTextEditBase textEdit, string newText, NSString reason)
        {
            // Each object argument becomes a native handle first, and a null one is rejected under
            // its parameter name. The string has no handle, so it is checked by hand the same way.
            var nativeTextEdit = textEdit.GetNonNullHandle(nameof(textEdit));
            if (newText == null)
                throw new ArgumentNullException(nameof(newText));
            var nativeReason = reason.GetNonNullHandle(nameof(reason));
            // The managed string is copied into a new native string, which this method must
            // release after the send.
            var text0 = CFString.CreateNative(newText);
        // The three arguments go in the order of the selector's parts: editor, new text, reason.
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (base.Handle, ObjCRuntime.Selector.GetHandle ("textEdit:didChangeTextTo:withReason:"), nativeTextEdit, text0, nativeReason);
            // KeepAlive keeps the managed wrappers reachable until after the native call. Without
            // it they could be collected while their raw handles are still in use. The string copy
            // needs no KeepAlive because this method owns it.
            GC.KeepAlive(textEdit);
            GC.KeepAlive(reason);
            // The release comes only after the send, because the native side reads text0 during
            // the call.
            CFString.ReleaseNative(text0);
        }

        [Export("textEdit:didChangeSelectionTo:from:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void TextEditDidChangeSelection(DXTextEditBase textEdit, NSRange newRange, NSRange oldRange)
        {
            var nativeTextEdit = textEdit.GetNonNullHandle(nameof(textEdit));
        // NSRange is a struct, so both ranges are passed by value. Only the editor needs a handle
        // and a KeepAlive.
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NSRange_NSRange (base.Handle, ObjCRuntime.Selector.GetHandle ("textEdit:didChangeSelectionTo:from:"), nativeTextEdit, newRange, oldRange);
            GC.KeepAlive(textEdit);
        }

        [Export("textEditDidEndEditing:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void TextEditDidEndEditing(DXTextEditBase textEdit)
        {
            var nativeTextEdit = textEdit.GetNonNullHandle(nameof(textEdit));
        // The editor handle is the message's only argument.
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (base.Handle, ObjCRuntime.Selector.GetHandle ("textEditDidEndEditing:"), nativeTextEdit);
            GC.KeepAlive(textEdit);
        }

        [Export("textEditDidBeginEditing:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void TextEditDidBeginEditing(DXTextEditBase textEdit)
        {
            var nativeTextEdit = textEdit.GetNonNullHandle(nameof(textEdit));
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (base.Handle, ObjCRuntime.Selector.GetHandle ("textEditDidBeginEditing:"), nativeTextEdit);
            GC.KeepAlive(textEdit);
        }

        [Export("requestDefaultLeadingIcons")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public NSArray<DXIconSettings> RequestDefaultLeadingIcons()
        {
            // The returned pointer is wrapped as a typed managed array. The false flag tells the
            // runtime that the caller does not already own the returned reference, so it is
            // retained rather than adopted. A null pointer is expected to give null.
            return Runtime.GetNSObject<NSArray<DXIconSettings>>((IntPtr)DevExpress.ApiDefinition.Messaging.NativeHandle_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("requestDefaultLeadingIcons")), false);
        }

        [Export("requestDefaultTrailingIcons")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public NSArray<DXIconSettings> RequestDefaultTrailingIcons()
        {
            // The same pattern as the leading-icons request, sent with the trailing-icons
            // selector.
            return Runtime.GetNSObject<NSArray<DXIconSettings>>((IntPtr)DevExpress.ApiDefinition.Messaging.NativeHandle_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("requestDefaultTrailingIcons")), false);
        }

        [Export("initDefaultIcons")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void InitDefaultIcons()
        {
        // No arguments and no result, so nothing needs converting or keeping alive.
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("initDefaultIcons"));
        }

        [Export("containersWillClearIcons")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void ContainersWillClearIcons()
        {
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("containersWillClearIcons"));
        }

        [Export("shouldReturn")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool ShouldReturn()
        {
            // The native BOOL comes back as a number, and any non-zero value counts as true.
            return DevExpress.ApiDefinition.Messaging.bool_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("shouldReturn")) != 0;
        }

        [Export("didTap")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool DidTap()
        {
            // The same BOOL-to-bool conversion as ShouldReturn.
            return DevExpress.ApiDefinition.Messaging.bool_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("didTap")) != 0;
        }

        [Export("didDoubleTap")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool DidDoubleTap()
        {
            return DevExpress.ApiDefinition.Messaging.bool_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("didDoubleTap")) != 0;
        }

        [Export("didLongPress")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool DidLongPress()
        {
            return DevExpress.ApiDefinition.Messaging.bool_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("didLongPress")) != 0;
        }

        [Export("onSetNeedsLayout")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void OnSetNeedsLayout()
        {
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("onSetNeedsLayout"));
        }

        [Export("layoutSubviews")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void LayoutSubviews()
        {
        // The selector is sent to the wrapped delegate object, not to a view.
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("layoutSubviews"));
        }

        [Export("onDeleteBackwards")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void OnDeleteBackwards()
        {
        DevExpress.ApiDefinition.Messaging.void_objc_msgSend (base.Handle, ObjCRuntime.Selector.GetHandle ("onDeleteBackwards"));
        }
        /// <summary>
        /// The runtime calls this factory to wrap a native object as the interface type. It passes
        /// the handle and ownership flag on to the constructor unchanged.
        /// </summary>
        public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            return new TextEditDelegateWrapper(nativeHandle, owns);
        }
    }
}
