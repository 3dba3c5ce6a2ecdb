/*
 * Exposes a native pager data source to managed code by forwarding each call as an Objective-C
 * message to the wrapped handle. The page count comes from itemsCount, pages are fetched by index
 * as UIView objects, and update listeners are registered through addListener:. The static factory
 * builds the wrapper when the runtime meets a native object of this protocol.
 */
namespace DevExpress.iOS.Navigation {
	using System;
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	internal sealed class DXPagerDataSourceWrapper : BaseWrapper, IDXPagerDataSource {
		
		[Preserve (Conditional = true)]
		public DXPagerDataSourceWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("getPageForIndex:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetPageForIndex (int index)
		{
			// Runtime.GetNSObject maps the returned native pointer to a managed UIView; a null
			// pointer yields null.
			return Runtime.GetNSObject<UIView> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend_int (this.Handle, Selector.GetHandle ("getPageForIndex:"), index));
		}
		
		[Export ("addListener:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void AddItemsSetChangedListener (IDXPagerDataSourceUpdatesDelegate listener)
		{
			// A null listener fails here, before any message is sent.
			var arg0 = listener.GetNonNullHandle (nameof (listener));
			ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("addListener:"), arg0);
			// Keeps the managed listener reachable until the native call has used its handle.
			GC.KeepAlive (listener);
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public int ItemsCount {
			[Export ("itemsCount")]
			get {
				return ApiDefinitions.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("itemsCount"));
			}
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new DXPagerDataSourceWrapper (nativeHandle, owns);
		}
	}
}
