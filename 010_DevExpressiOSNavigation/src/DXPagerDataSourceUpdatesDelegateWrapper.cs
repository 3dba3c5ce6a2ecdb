/*
 * Wraps a native Objective-C object that implements the pager update-listener protocol so managed
 * code can notify it. Each method sends the matching selector to the wrapped handle and expects no
 * reply. The static factory lets the runtime build this wrapper around a handle it receives.
 */
namespace DevExpress.iOS.Navigation {
	using System;
	using Foundation;
	using ObjCRuntime;
	using UIKit;


	public sealed class DXPagerDataSourceUpdatesDelegateWrapper : BaseWrapper, IDXPagerDataSourceUpdatesDelegate {
		
		[Preserve (Conditional = true)]
		public DXPagerDataSourceUpdatesDelegateWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("onItemsChanged")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnItemsChanged ()
		{
			ApiDefinitions.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("onItemsChanged"));
		}
		
		[Export ("onItemContentChanged:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnItemContentChanged (nuint index)
		{
			// The index is a nuint, so it is passed at native pointer width. The header variant
			// below passes its index the same way.
			ApiDefinitions.Messaging.void_objc_msgSend_UIntPtr (this.Handle, Selector.GetHandle ("onItemContentChanged:"), index);
		}
		
		[Export ("onItemHeaderContentChanged:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnItemHeaderContentChanged (nuint index)
		{
			ApiDefinitions.Messaging.void_objc_msgSend_UIntPtr (this.Handle, Selector.GetHandle ("onItemHeaderContentChanged:"), index);
		}
		
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			return new DXPagerDataSourceUpdatesDelegateWrapper (nativeHandle, owns);
		}
	}
}
