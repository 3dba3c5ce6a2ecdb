/*
 * Wraps a native TelriLia drawer data source for managed callers. Four getters fetch the main
 * content, drawer content, drawer header and drawer footer as UIView objects. A pair of methods
 * adds and removes listeners for drawer view changes, and both pass the listener's native handle
 * in the same way. Each call sends one selector to the wrapped handle and keeps no state here.
 */
namespace DevExpress.iOS.Navigation {
	using System;
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	internal sealed class TelriLiaDrawerDataSourceWrapper : BaseWrapper, ITelriLiaDrawerDataSource {
		
		[Preserve (Conditional = true)]
		public TelriLiaDrawerDataSourceWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("getMainContent")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetMainContent ()
		{
			// Runtime.GetNSObject turns the returned pointer into a managed UIView, and a null
			// pointer yields null; the header and footer getters work the same way.
			return Runtime.GetNSObject<UIView> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getMainContent")));
		}
		
		[Export ("getDrawerContent")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetDrawerContent ()
		{
			return Runtime.GetNSObject<UIView> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getDrawerContent")));
		}
		
		[Export ("getDrawerHeaderContent")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetDrawerHeaderContent ()
		{
			return Runtime.GetNSObject<UIView> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getDrawerHeaderContent")));
		}
		
		[Export ("getDrawerFooterContent")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetDrawerFooterContent ()
		{
			return Runtime.GetNSObject<UIView> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getDrawerFooterContent")));
		}
		
		[Export ("addDrawerViewsChangedListener:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void AddDrawerViewsChangedListener (ITelriLiaDrawerViewChangedListener listener)
		{
			// A null listener fails here, before the native call.
			var arg0 = listener.GetNonNullHandle (nameof (listener));
			ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("addDrawerViewsChangedListener:"), arg0);
			// Keeps the listener reachable until the native side has received its handle.
			GC.KeepAlive (listener);
		}
		
		[Export ("removeDrawerViewsChangedListener:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void RemoveDrawerViewsChangedListener (ITelriLiaDrawerViewChangedListener listener)
		{
			// As in the add call, a null listener fails before the message is sent, and the
			// listener is kept alive until the call returns.
			var arg0 = listener.GetNonNullHandle (nameof (listener));
			ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("removeDrawerViewsChangedListener:"), arg0);
			GC.KeepAlive (listener);
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new TelriLiaDrawerDataSourceWrapper (nativeHandle, owns);
		}
	}
}
