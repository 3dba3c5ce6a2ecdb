/*
 * Wraps a native object that conforms to the numeric-edit delegate protocol but has no managed
 * class of its own, so C# code can call it through IDXNumericEditDelegate. Each method forwards
 * its call as a direct Objective-C message to the wrapped handle, with no superclass path.
 * Arguments are turned into native handles first, managed wrappers are kept alive across the send,
 * and native BOOL results become bool. The runtime builds instances through the static factory
 * when it finds such an object, for example when the editor's WeakDelegate getter returns one.
 */
using System;
using System.Linq;
using Foundation;
using UIKit;
using ObjCRuntime;
using GraphicLayout;
using Style;
using ApiDefinition;


namespace DevExpress.iOS.Editors {
	internal sealed class DXNumericEditDelegateWrapper : BaseWrapper, IDXNumericEditDelegate
    {
        /// <summary>
        /// Preserve with Conditional set keeps this constructor through linking whenever the type
        /// itself is kept, because the runtime calls it only indirectly.
        /// </summary>
        [Preserve(Conditional = true)]
        public DXNumericEditDelegateWrapper(NativeHandle handle, bool owns)
            : base(handle, owns)
        { }

        [Export("didChangeDecimalSeparator")]
        public void DidChangeDecimalSeparator()
        {
            Messaging.void_objc_msgSend(base.Handle, Selector.GetHandle("didChangeDecimalSeparator"));
        }

        [Export("textEdit:didChangeTextTo:withReason:")]
        public void TextEditDidChangeText(DXTextEditBase textEdit, string newText, NSString reason)
        {
            // All three arguments are checked before the native string is made, so a null that
            // throws here leaves nothing to release.
            NativeHandle native_textEdit = textEdit.GetNonNullHandle("textEdit");
            if (newText == null)
                throw new System.ArgumentNullException("newText");
            NativeHandle native_reason = reason.GetNonNullHandle("reason");
            // The temporary native string is released after the send. textEdit and reason already
            // have handles and only need to be kept alive.
            NativeHandle native_newText = CoreFoundation.CFString.CreateNative(newText);
            Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle(base.Handle, Selector.GetHandle("textEdit:didChangeTextTo:withReason:"), native_textEdit, native_newText, native_reason);
            GC.KeepAlive(textEdit);
            GC.KeepAlive(reason);
            CoreFoundation.CFString.ReleaseNative(native_newText);
        }

        [Export("textEdit:didChangeSelectionTo:from:")]
        public void TextEditDidChangeSelection(DXTextEditBase textEdit, NSRange newRange, NSRange oldRange)
        {
            NativeHandle native_textEdit = textEdit.GetNonNullHandle("textEdit");
            // NSRange values are plain structs and go by value, so only textEdit needs a handle
            // and a keep-alive.
            Messaging.void_objc_msgSend_NativeHandle_NSRange_NSRange(base.Handle, Selector.GetHandle("textEdit:didChangeSelectionTo:from:"), native_textEdit, newRange, oldRange);
            GC.KeepAlive(textEdit);
        }

        [Export("textEditDidEndEditing:")]
        public void TextEditDidEndEditing(DXTextEditBase textEdit)
        {
            NativeHandle native_textEdit = textEdit.GetNonNullHandle("textEdit");
            // textEdit must not be null, and the native call gets the raw handle of the editor
            // passed in.
            Messaging.void_objc_msgSend_NativeHandle(base.Handle, Selector.GetHandle("textEditDidEndEditing:"), native_textEdit);
            GC.KeepAlive(textEdit);
        }

        [Export("textEditDidBeginEditing:")]
        public void TextEditDidBeginEditing(DXTextEditBase textEdit)
        {
            NativeHandle native_textEdit = textEdit.GetNonNullHandle("textEdit");
            Messaging.void_objc_msgSend_NativeHandle(base.Handle, Selector.GetHandle("textEditDidBeginEditing:"), native_textEdit);
            GC.KeepAlive(textEdit);
        }

        [Export("requestDefaultLeadingIcons")]
        public NSArray<DXIconSettings> RequestDefaultLeadingIcons()
        {
            // Returns the array the native object gives back without taking ownership; a nil
            // result gives null.
            return Runtime.GetNSObject<NSArray<DXIconSettings>>(Messaging.NativeHandle_objc_msgSend(base.Handle, Selector.GetHandle("requestDefaultLeadingIcons")), false);
        }

        [Export("requestDefaultTrailingIcons")]
        public NSArray<DXIconSettings> RequestDefaultTrailingIcons()
        {
            return Runtime.GetNSObject<NSArray<DXIconSettings>>(Messaging.NativeHandle_objc_msgSend(base.Handle, Selector.GetHandle("requestDefaultTrailingIcons")), false);
        }

        [Export("initDefaultIcons")]
        public void InitDefaultIcons()
        {
            Messaging.void_objc_msgSend(base.Handle, Selector.GetHandle("initDefaultIcons"));
        }

        [Export("containersWillClearIcons")]
        public void ContainersWillClearIcons()
        {
            Messaging.void_objc_msgSend(base.Handle, Selector.GetHandle("containersWillClearIcons"));
        }

        [Export("shouldReturn")]
        public bool ShouldReturn()
        {
            // Bool results read any nonzero native byte as true; the same holds for the tap and
            // long-press calls below.
            return Messaging.bool_objc_msgSend(base.Handle, Selector.GetHandle("shouldReturn")) != 0;
        }

        [Export("didTap")]
        public bool DidTap()
        {
            return Messaging.bool_objc_msgSend(base.Handle, Selector.GetHandle("didTap")) != 0;
        }

        [Export("didDoubleTap")]
        public bool DidDoubleTap()
        {
            return Messaging.bool_objc_msgSend(base.Handle, Selector.GetHandle("didDoubleTap")) != 0;
        }

        [Export("didLongPress")]
        public bool DidLongPress()
        {
            return Messaging.bool_objc_msgSend(base.Handle, Selector.GetHandle("didLongPress")) != 0;
        }

        [Export("onSetNeedsLayout")]
        public void OnSetNeedsLayout()
        {
            Messaging.void_objc_msgSend(base.Handle, Selector.GetHandle("onSetNeedsLayout"));
        }

        [Export("layoutSubviews")]
        public void LayoutSubviews()
        {
            Messaging.void_objc_msgSend(base.Handle, Selector.GetHandle("layoutSubviews"));
        }

        [Export("onDeleteBackwards")]
        public void OnDeleteBackwards()
        {
            Messaging.void_objc_msgSend(base.Handle, Selector.GetHandle("onDeleteBackwards"));
        }

        public static new INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns)
        {
            // Factory the runtime calls to wrap a native delegate handle; owns is passed on to
            // BaseWrapper, which decides how the reference is held.
            return new DXNumericEditDelegateWrapper(nativeHandle, owns);
        }
    }
}
