/*
 * Presents a native content container controller as an IDXContentContainerController, the type
 * returned by DXComboBoxEdit.ContentContainerController. Show, Close, Update and IsOpened each
 * send one Objective-C message to the wrapped handle and return its result. The wrapper itself
 * keeps no state.
 */
using System;
using ObjCRuntime;
using Foundation;
using UIKit;
using ApiDefinition;

namespace DevExpress.iOS.Editors {
    internal sealed unsafe class DXContentContainerControllerWrapper : BaseWrapper, IDXContentContainerController {
        [Preserve(Conditional = true)]
        public DXContentContainerControllerWrapper(NativeHandle handle, bool owns)
            : base(handle, owns) { }

        [Export("show")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void Show() {
            Messaging.void_objc_msgSend(this.Handle, Selector.GetHandle("show"));
        }

        [Export("close:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public System.Boolean Close(System.Boolean onLostFocus) {
            // onLostFocus is sent as the byte 1 or 0, and the native BOOL result reads as true for
            // any nonzero byte.
            System.Boolean __ret = Messaging.bool_objc_msgSend_bool(this.Handle, Selector.GetHandle("close:"), onLostFocus ? (byte) 1 : (byte) 0) != 0;
            return __ret;
        }

        [Export("update")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void Update() {
            Messaging.void_objc_msgSend(this.Handle, Selector.GetHandle("update"));
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public System.Boolean IsOpened {
            [Export("isOpened")]
            get {
                // Queried from the native controller on every read; nothing is cached here.
                System.Boolean __ret = Messaging.bool_objc_msgSend(this.Handle, Selector.GetHandle("isOpened")) != 0;
                return __ret;
            }
        }

        /// <summary>
        /// Lets the runtime wrap a native handle in this type; owns is handed unchanged to the base
        /// wrapper.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            return new DXContentContainerControllerWrapper(nativeHandle, owns);
        }
    }
}
