/*
 * Gives managed code an IDXTokensInputEditor view of a native object that is reached through the
 * protocol rather than through a bound class. Each method sends its selector straight to Handle
 * with objc_msgSend; unlike the bound editor classes, there is no superclass path.
 */
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors {
    internal sealed class DXTokensInputEditorWrapper : BaseWrapper, IDXTokensInputEditor {
        /// <summary>
        /// Kept by the linker only if the wrapper type survives. owns tells the base whether the
        /// wrapper takes ownership of handle.
        /// </summary>
        [Preserve (Conditional = true)]
        public DXTokensInputEditorWrapper (NativeHandle handle, bool owns) : base (handle, owns) {
        }

        [Export ("isFirstResponder")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool IsFirstResponder () {
            // A non-zero BOOL byte reads as true.
            return ApiDefinition.Messaging.bool_objc_msgSend (Handle, Selector.GetHandle ("isFirstResponder")) != 0;
        }

        [Export ("becomeFirstResponder")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool BecomeFirstResponder () {
            return ApiDefinition.Messaging.bool_objc_msgSend (Handle, Selector.GetHandle ("becomeFirstResponder")) != 0;
        }

        [Export ("resignFirstResponder")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool ResignFirstResponder () {
            return ApiDefinition.Messaging.bool_objc_msgSend (Handle, Selector.GetHandle ("resignFirstResponder")) != 0;
        }

        [Export ("inputView")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public UIView GetInputView () {
            return Runtime.GetNSObject<UIView> (ApiDefinition.Messaging.NativeHandle_objc_msgSend (Handle, Selector.GetHandle ("inputView")), false);
        }
    }
}
