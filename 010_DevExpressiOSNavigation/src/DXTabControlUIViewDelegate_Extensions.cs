/*
 * Lets callers invoke the optional delegate callbacks on any IDXTabControlUIViewDelegate by
 * sending the matching Objective-C selector directly to the delegate's native handle.
 */
using System;
using ObjCRuntime;
using Foundation;
using CoreGraphics;
using UIKit;
namespace DevExpress.iOS.Navigation {
	public static class DXTabControlUIViewDelegate_Extensions {
		/// <summary>
		/// tabView must not be null; GetNonNullHandle throws before any message is sent.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void DidSelectedIndexChanged (this IDXTabControlUIViewDelegate This, DXTabControlUIView tabView, int oldIndex, int newIndex)
		{
			var tabView__handle__ = tabView.GetNonNullHandle (nameof (tabView));
			global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_int_int (This.Handle, Selector.GetHandle ("didSelectedIndexChanged:oldIndex:newIndex:"), tabView__handle__, oldIndex, newIndex);
			GC.KeepAlive (This);
			GC.KeepAlive (tabView);
		}

		/// <summary>
		/// The native BOOL returns as a byte, and any nonzero value becomes true.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static bool DidTappedTab (this IDXTabControlUIViewDelegate This, DXTabControlUIView tabView, int index)
		{
			var tabView__handle__ = tabView.GetNonNullHandle (nameof (tabView));
			byte ret = global::ApiDefinitions.Messaging.bool_objc_msgSend_NativeHandle_int (This.Handle, Selector.GetHandle ("didTappedTab:index:"), tabView__handle__, index);
			GC.KeepAlive (This);
			GC.KeepAlive (tabView);
			return ret != 0;
		}
	}
}
