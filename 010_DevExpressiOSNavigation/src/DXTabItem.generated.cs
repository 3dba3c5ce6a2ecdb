/*
 * Exposes two read-only DXTabItemDisplaySettings properties that fetch the native object's
 * settings and actualSettings values. Each getter is sent either to the object itself or, for
 * managed subclasses, to its superclass implementation.
 */
using ObjCRuntime;
using Foundation;
using UIKit;
using ApiDefinitions;

namespace DevExpress.iOS.Navigation
{
	public partial class DXTabItem {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXTabItemDisplaySettings ActualSettings {
			[Export ("actualSettings")]
			get {
				DXTabItemDisplaySettings ret;
				if (IsDirectBinding) {
					// owns is false: the returned reference is not taken over by the wrapper, so
					// no release follows.
					ret = Runtime.GetNSObject<DXTabItemDisplaySettings> (Messaging.NativeHandle_objc_msgSend (Handle, Selector.GetHandle ("actualSettings")), false);
				} else {
					ret = Runtime.GetNSObject<DXTabItemDisplaySettings> (Messaging.NativeHandle_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("actualSettings")), false);
				}
				return ret;
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXTabItemDisplaySettings Settings {
			[Export ("settings")]
			get {
				DXTabItemDisplaySettings ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<DXTabItemDisplaySettings> (Messaging.NativeHandle_objc_msgSend (Handle, Selector.GetHandle ("settings")), false);
				} else {
					ret = Runtime.GetNSObject<DXTabItemDisplaySettings> (Messaging.NativeHandle_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("settings")), false);
				}
				return ret;
			}
		}
	}
}
