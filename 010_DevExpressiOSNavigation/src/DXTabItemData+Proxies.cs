/*
 * Factories the runtime uses to wrap a native DXTabItemData handle. When owns is true, the passed
 * reference is released once after wrapping to keep the count balanced.
 */
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Navigation {
    public partial class DXTabItemData {
        public new static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
            return new DXTabItemData(nativeHandle);
        }
        public new static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            var obj = new DXTabItemData(nativeHandle);
            if (obj != null && owns)
                Runtime.TryReleaseINativeObject(obj);

            return obj;
        }
    }
}
