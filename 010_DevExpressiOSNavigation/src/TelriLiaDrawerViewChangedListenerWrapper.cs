/*
 * Lets managed code notify a native drawer view listener. OnMainViewChanged and
 * OnDrawerViewChanged each send their own selector, with no arguments, to the wrapped handle. The
 * static factory builds the wrapper around a native handle.
 */
namespace DevExpress.iOS.Navigation {
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	internal sealed class TelriLiaDrawerViewChangedListenerWrapper : BaseWrapper, ITelriLiaDrawerViewChangedListener {
		
		[Preserve (Conditional = true)]
		public TelriLiaDrawerViewChangedListenerWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("onMainViewChanged")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnMainViewChanged ()
		{
			// The selector carries no arguments and returns nothing, so the call only signals that
			// something changed.
			ApiDefinitions.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onMainViewChanged"));
		}
		
		[Export ("onDrawerViewChanged")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnDrawerViewChanged ()
		{
			ApiDefinitions.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onDrawerViewChanged"));
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new TelriLiaDrawerViewChangedListenerWrapper (nativeHandle, owns);
		}
	}
}
