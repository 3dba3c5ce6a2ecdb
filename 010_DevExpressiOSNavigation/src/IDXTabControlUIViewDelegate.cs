/*
 * Describes the optional native protocol that a tab control's delegate may implement. It has one
 * callback for a change of selected index and one for a tab tap that returns a bool. The
 * ProtocolMember attributes record each selector with its parameter types, so the runtime can
 * match native callbacks to these members. The default interface methods forward to static helpers
 * that send the selector to the object's own native handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Foundation;
using ObjCRuntime;
using CoreFoundation;
using Security;
using UIKit;
using CoreGraphics;

namespace DevExpress.iOS.Navigation {
	[ProtocolMember (IsRequired = false, IsProperty = false, IsStatic = false, Name = "DidSelectedIndexChanged", Selector = "didSelectedIndexChanged:oldIndex:newIndex:", ParameterType = new Type [] { typeof (DXTabControlUIView), typeof (int), typeof (int) }, ParameterByRef = new bool [] { false, false, false })]
	[ProtocolMember (IsRequired = false, IsProperty = false, IsStatic = false, Name = "DidTappedTab", Selector = "didTappedTab:index:", ReturnType = typeof (bool), ParameterType = new Type [] { typeof (DXTabControlUIView), typeof (int) }, ParameterByRef = new bool [] { false, false })]
	public interface IDXTabControlUIViewDelegate : INativeObject, IDisposable {
		// Optional member; its default body forwards to _DidSelectedIndexChanged.
		[OptionalMember]
		[Export ("didSelectedIndexChanged:oldIndex:newIndex:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidSelectedIndexChanged (DXTabControlUIView tabView, int oldIndex, int newIndex)
		{
			_DidSelectedIndexChanged (this, tabView, oldIndex, newIndex);
		}

		// Sends the view's handle and both indices in old-then-new order. A null tabView throws
		// before the send, and KeepAlive holds both objects until the message returns.
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DidSelectedIndexChanged (IDXTabControlUIViewDelegate This, DXTabControlUIView tabView, int oldIndex, int newIndex)
		{
			var tabView__handle__ = tabView.GetNonNullHandle (nameof (tabView));
			global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_int_int (This.Handle, Selector.GetHandle ("didSelectedIndexChanged:oldIndex:newIndex:"), tabView__handle__, oldIndex, newIndex);
			GC.KeepAlive (This);
			GC.KeepAlive (tabView);
		}

		[OptionalMember]
		[Export ("didTappedTab:index:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool DidTappedTab (DXTabControlUIView tabView, int index)
		{
			return _DidTappedTab (this, tabView, index);
		}

		// Follows the same pattern; the native BOOL byte becomes true when it is nonzero.
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static bool _DidTappedTab (IDXTabControlUIViewDelegate This, DXTabControlUIView tabView, int index)
		{
			var tabView__handle__ = tabView.GetNonNullHandle (nameof (tabView));
			byte ret = global::ApiDefinitions.Messaging.bool_objc_msgSend_NativeHandle_int (This.Handle, Selector.GetHandle ("didTappedTab:index:"), tabView__handle__, index);
			GC.KeepAlive (This);
			GC.KeepAlive (tabView);
			return ret != 0;
		}

		// The DynamicDependency attributes keep both default methods from being trimmed, since
		// nothing calls them directly; the empty body only gives the attributes a member to sit
		// on.
		[DynamicDependency ("DidSelectedIndexChanged(DevExpress.iOS.Navigation.DXTabControlUIView,System.Int32,System.Int32)")]
		[DynamicDependency ("DidTappedTab(DevExpress.iOS.Navigation.DXTabControlUIView,System.Int32)")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDXTabControlUIViewDelegate ()
		{
			GC.KeepAlive (null);
		}
	}
}
