/*
 * Wraps a native tab control data source so managed code can call it. It combines the pager calls
 * (page by index, item count, listener registration) with the tab bar calls (tab info by index,
 * tab count, full tab list). Each member sends one selector to the wrapped handle and converts the
 * result. The wrapper keeps no state of its own, so each value reflects the native object at call
 * time.
 */
namespace DevExpress.iOS.Navigation {
	using System;
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	internal sealed class DXTabControlDataSourceWrapper : BaseWrapper, IDXTabControlDataSource {
		
		[Preserve (Conditional = true)]
		public DXTabControlDataSourceWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("getPageForIndex:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetPageForIndex (int index)
		{
			return Runtime.GetNSObject<UIView> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend_int (this.Handle, Selector.GetHandle ("getPageForIndex:"), index));
		}
		
		[Export ("addListener:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void AddItemsSetChangedListener (IDXPagerDataSourceUpdatesDelegate listener)
		{
			// A null listener fails here, before addListener: is sent.
			var arg0 = listener.GetNonNullHandle (nameof (listener));
			ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("addListener:"), arg0);
			// Keeps the listener alive until the native call has used its handle.
			GC.KeepAlive (listener);
		}
		
		[Export ("getTabInfo:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXTabItemViewInfo GetTabInfo (int index)
		{
			return Runtime.GetNSObject<DXTabItemViewInfo> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend_int (this.Handle, Selector.GetHandle ("getTabInfo:"), index));
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public int ItemsCount {
			[Export ("itemsCount")]
			get {
				// ItemsCount reads itemsCount while TabsCount reads tabsCount; they are separate
				// native calls and are not checked against each other.
				return ApiDefinitions.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("itemsCount"));
			}
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public int TabsCount {
			[Export ("tabsCount")]
			get {
				return ApiDefinitions.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("tabsCount"));
			}
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSArray<DXTabItemViewInfo> TabsInfo {
			[Export ("getTabsInfo")]
			get {
				// The returned pointer is wrapped as a typed NSArray of DXTabItemViewInfo; a null
				// pointer yields null.
				return Runtime.GetNSObject<NSArray<DXTabItemViewInfo>> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getTabsInfo")));
			}
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new DXTabControlDataSourceWrapper (nativeHandle, owns);
		}
	}
}
