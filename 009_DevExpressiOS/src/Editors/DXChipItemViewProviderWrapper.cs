/*
 * Presents a native object that implements the chip item view provider protocol as an
 * IDXChipItemViewProvider. Each interface call is sent to that object as an Objective-C message on
 * its handle. Callers can ask for the item count and for the view type and view at an index, and
 * can hand views back to be updated or recycled. The wrapper keeps no state beyond the handle it
 * was built with.
 */
using System;
using ObjCRuntime;
using Foundation;
using UIKit;
using ApiDefinition;

namespace DevExpress.iOS.Editors {
    internal sealed unsafe class DXChipItemViewProviderWrapper : BaseWrapper, IDXChipItemViewProvider {
        [Preserve(Conditional = true)]
        public DXChipItemViewProviderWrapper(NativeHandle handle, bool owns)
            : base(handle, owns) { }

        [Export("getViewByIndex:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public UIView GetViewByIndex(System.Int32 index) {
            // A zero handle from the native side comes back as null; false means the caller does
            // not own the returned view, so no extra release is made.
            UIView __ret = Runtime.GetNSObject<UIView>(Messaging.NativeHandle_objc_msgSend_int(this.Handle, Selector.GetHandle("getViewByIndex:"), index), false);
            return __ret;
        }

        [Export("updateView:forIndex:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void UpdateView(UIView view, System.Int32 index) {
            // Fails with an exception naming the view parameter when view is null, before any
            // message is sent.
            NativeHandle viewHandle = view.GetNonNullHandle(nameof(view));
            Messaging.void_objc_msgSend_NativeHandle_int(this.Handle, Selector.GetHandle("updateView:forIndex:"), viewHandle, index);
            // Keeps the managed view reachable until the native call returns, so its handle cannot
            // be released while the message is still using it.
            GC.KeepAlive(view);
        }

        [Export("recycleView:forIndex:forViewType:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void RecycleViewForIndexForViewType(UIView view, System.Int32 index, System.Int32 viewType) {
            NativeHandle viewHandle = view.GetNonNullHandle(nameof(view));
            Messaging.void_objc_msgSend_NativeHandle_int_int(this.Handle, Selector.GetHandle("recycleView:forIndex:forViewType:"), viewHandle, index, viewType);
            GC.KeepAlive(view);
        }

        [Export("getViewTypeByIndex:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public System.Int32 GetViewTypeByIndex(System.Int32 index) {
            System.Int32 __ret = Messaging.int_objc_msgSend_int(this.Handle, Selector.GetHandle("getViewTypeByIndex:"), index);
            return __ret;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public System.Int32 ItemCount {
            [Export("getItemCount")]
            get {
                System.Int32 __ret = Messaging.int_objc_msgSend(this.Handle, Selector.GetHandle("getItemCount"));
                return __ret;
            }
        }

        /// <summary>
        /// Factory the runtime can call to wrap a native handle in this type; owns is passed
        /// unchanged to the base wrapper.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            return new DXChipItemViewProviderWrapper(nativeHandle, owns);
        }
    }
}
