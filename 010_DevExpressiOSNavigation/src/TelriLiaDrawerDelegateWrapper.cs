/*
 * Wraps a native TelriLia drawer delegate object; it adds no calls, so it only lets the runtime
 * hand such an object to managed code.
 */
namespace DevExpress.iOS.Navigation {
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	internal sealed class TelriLiaDrawerDelegateWrapper : BaseWrapper, ITelriLiaDrawerDelegate {
		
		[Preserve (Conditional = true)]
		public TelriLiaDrawerDelegateWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new TelriLiaDrawerDelegateWrapper (nativeHandle, owns);
		}
	}
}
