/*
 * Lets managed code query and drive an Objective-C swipe items provider through
 * IDXSwipeItemsViewProvider. Each method sends one selector to the wrapped native handle, passing
 * the container index and swipe group, and turns the reply into a managed array or bool. No state
 * is kept beyond the handle held by BaseWrapper.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.ListView {
    sealed class DXSwipeItemsViewProviderWrapper : BaseWrapper, IDXSwipeItemsViewProvider {
        /// <summary>
        /// The runtime builds this wrapper around an existing native pointer, and owns tells
        /// BaseWrapper whether this instance takes over a reference to it. Preserve keeps the
        /// constructor from being trimmed while the type is kept.
        /// </summary>
        [Preserve (Conditional = true)]
        public DXSwipeItemsViewProviderWrapper(NativeHandle handle, bool owns) : base(handle, owns) {
        }

        [Export ("getSwipeViews:forGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public NSMutableArray<UIView> GetSwipeViews (int containerIndex, DXSwipeGroup swipeGroup) {
            // The swipe group enum is passed as a native-width integer. With owns set to false,
            // GetNSObject wraps the returned array without taking over its reference. The ! only
            // silences the nullable check, so a nil reply still comes back as null.
            return Runtime.GetNSObject<NSMutableArray<UIView>>((IntPtr)ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("getSwipeViews:forGroup:"), containerIndex, (IntPtr)swipeGroup), false)!;
        }

        [Export ("getSwipeViewSizes:forGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public NSMutableArray<NSNumber> GetSwipeViewSizes (int containerIndex, DXSwipeGroup swipeGroup) {
            // Sizes arrive as NSNumber objects because an NSArray can hold only objects.
            return Runtime.GetNSObject<NSMutableArray<NSNumber>>((IntPtr)ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("getSwipeViewSizes:forGroup:"), containerIndex, (IntPtr)swipeGroup), false)!;
        }

        [Export ("getSwipeViewColors:forGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public NSMutableArray<UIColor> GetSwipeViewColors(int containerIndex, DXSwipeGroup swipeGroup) {
            return Runtime.GetNSObject<NSMutableArray<UIColor>>((IntPtr)ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("getSwipeViewColors:forGroup:"), containerIndex, (IntPtr)swipeGroup), false)!;
        }
        
        [Export ("recycleViews:forIndex:forGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void RecycleViews(NSMutableArray<UIView> views, int containerIndex, DXSwipeGroup swipeGroup) {
            // GetNonNullHandle throws ArgumentNullException for views before anything is sent if
            // views is null.
            ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("recycleViews:forIndex:forGroup:"), views.GetNonNullHandle (nameof (views)), containerIndex, (IntPtr)swipeGroup);
            // Keeps views reachable until the native call returns, so the collector cannot release
            // the array while native code still uses its handle.
            GC.KeepAlive((object)views);
        }

        [Export ("isSwipeAllowed:forSwipeGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool IsSwipeAllowed(int containerIndex, DXSwipeGroup swipeGroup) {
            // The native BOOL arrives as a byte, and any nonzero value counts as allowed.
            return ApiDefinition.Messaging.bool_objc_msgSend_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("isSwipeAllowed:forSwipeGroup:"), containerIndex, (IntPtr)swipeGroup) != 0;
        }

        [Export ("isFullSwipeAllowed:forSwipeGroup:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public bool IsFullSwipeAllowed (int containerIndex, DXSwipeGroup swipeGroup) {
            return ApiDefinition.Messaging.bool_objc_msgSend_int_IntPtr(this.Handle, ObjCRuntime.Selector.GetHandle("isFullSwipeAllowed:forSwipeGroup:"), containerIndex, (IntPtr)swipeGroup) != 0;
        }

        /// <summary>
        /// Static factory that lets the runtime wrap a native handle typed as this interface.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns) => new DXSwipeItemsViewProviderWrapper (nativeHandle, owns);
    }
}
