/*
 * Supplies the native class handle for DXTabItem and the factories the runtime calls to wrap a
 * native handle in a DXTabItem.
 */
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace DevExpress.iOS.Navigation {
    partial class DXTabItem {
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle("DXTabItem");

        public override NativeHandle ClassHandle => class_ptr;

        public new static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
            return new DXTabItem(nativeHandle);
        }
        /// <summary>
        /// When owns is true the caller hands its reference over, so one release is issued to leave
        /// a single reference held for this wrapper.
        /// </summary>
        public new static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            var obj = new DXTabItem(nativeHandle);
            if (obj != null && owns) Runtime.TryReleaseINativeObject(obj);
            return obj;
        }
    }
}
