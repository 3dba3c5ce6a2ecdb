/*
 * Forwards swipe item taps and a single tap-timing query from managed code to an Objective-C swipe
 * view delegate. Each call sends one selector to the handle held by BaseWrapper.
 */
using System;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.ListView {
    sealed class DXSwipeViewDelegateWrapper : BaseWrapper, IDXSwipeViewDelegate {
        [Preserve (Conditional = true)]
        public DXSwipeViewDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) {
        }

        [Export ("itemTap:andItemIndex:forGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void ItemTap (int containerIndex, int itemIndex, DXSwipeGroup swipeGroup) {
            // Both indices and the group pass straight through, with no range checks on the
            // managed side.
            ApiDefinition.Messaging.void_objc_msgSend_int_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("itemTap:andItemIndex:forGroup:"), containerIndex, itemIndex, (IntPtr)swipeGroup);
        }

        [Export ("raiseItemTapImmediately")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool RaiseItemTapImmediately () {
            // Any nonzero native BOOL reads as true.
            return (bool)(ApiDefinition.Messaging.bool_objc_msgSend(this.Handle, Selector.GetHandle ("raiseItemTapImmediately")) != 0);
        }

        /// <summary>
        /// Static factory that lets the runtime wrap a native handle typed as IDXSwipeViewDelegate.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns) => new DXSwipeViewDelegateWrapper (nativeHandle, owns);
    }
}
