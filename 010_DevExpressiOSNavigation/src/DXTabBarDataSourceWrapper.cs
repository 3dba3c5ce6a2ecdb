/*
 * Lets managed code read a native tab bar data source. The tab count, one tab's view info by
 * index, and the whole list as an NSArray are each fetched by sending a selector to the wrapped
 * handle. Nothing is cached, so every property read calls into native code again.
 */
namespace DevExpress.iOS.Navigation {
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	internal sealed class DXTabBarDataSourceWrapper : BaseWrapper, IDXTabBarDataSource {
		
		[Preserve (Conditional = true)]
		public DXTabBarDataSourceWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("getTabInfo:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXTabItemViewInfo GetTabInfo (int index)
		{
			// The index is passed unchecked, so range handling is left to the native side.
			return Runtime.GetNSObject<DXTabItemViewInfo> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend_int (this.Handle, Selector.GetHandle ("getTabInfo:"), index));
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
				// TabsInfo sends getTabsInfo rather than a selector matching the property name,
				// and wraps the returned pointer as a typed NSArray.
				return Runtime.GetNSObject<NSArray<DXTabItemViewInfo>> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("getTabsInfo")));
			}
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new DXTabBarDataSourceWrapper (nativeHandle, owns);
		}
	}
}
