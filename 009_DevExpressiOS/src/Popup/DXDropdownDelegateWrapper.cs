/*
 * Relays the native DXDropdownDelegate protocol to a native implementer. DXDropdownDelegateWrapper
 * sends each method's selector to the wrapped handle. DropdownWillOpen and DropdownWillClose
 * return a bool taken from the implementer's reply. The other calls return nothing: the open and
 * close notifications, the start and end of the opening and closing animations, and a coercion
 * request. CoerceIsOpen is bound to the selector coerceIsDropdownOpen through its Export
 * attribute, so the native side sees that name rather than the method name.
 */
namespace DevExpress.iOS.Popup {
	using ObjCRuntime;
	using Foundation;
	using CoreGraphics;
	using UIKit;
	using System.Runtime.Versioning;
	using Metal;

	/// <summary>
	/// Used where a native object implements the protocol but has no managed subclass; BaseWrapper
	/// keeps the handle and the owns flag.
	/// </summary>
	sealed class DXDropdownDelegateWrapper : BaseWrapper, IDXDropdownDelegate {
		[Preserve (Conditional = true)]
		public DXDropdownDelegateWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("dropdownWillOpen")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public bool DropdownWillOpen ()
		{
			// The native BOOL comes back as a byte; any nonzero value becomes true, and 0 becomes
			// false.
			return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownWillOpen")) != 0;
		}
		
		[Export ("dropdownDidOpen")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DropdownDidOpen ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownDidOpen"));
		}
		
		[Export ("dropdownWillClose")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public bool DropdownWillClose ()
		{
			// Uses the same byte-to-bool mapping as DropdownWillOpen, so the returned value is
			// whatever the native implementer replies.
			return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownWillClose")) != 0;
		}
		
		[Export ("dropdownDidClose")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DropdownDidClose ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownDidClose"));
		}
		
		[Export ("dropdownOpeningAnimationWillStart")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DropdownOpeningAnimationWillStart ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownOpeningAnimationWillStart"));
		}
		
		[Export ("dropdownOpeningAnimationDidEnd")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DropdownOpeningAnimationDidEnd ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownOpeningAnimationDidEnd"));
		}
		
		[Export ("dropdownClosingAnimationWillStart")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DropdownClosingAnimationWillStart ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownClosingAnimationWillStart"));
		}
		
		[Export ("dropdownClosingAnimationDidEnd")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DropdownClosingAnimationDidEnd ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("dropdownClosingAnimationDidEnd"));
		}
		
		[Export ("coerceIsDropdownOpen")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void CoerceIsOpen ()
		{
			// Sends coerceIsDropdownOpen with no arguments and ignores any result.
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("coerceIsDropdownOpen"));
		}
		
		public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			// Runtime factory for wrapping a native implementer's handle as IDXDropdownDelegate,
			// with owns passed through to BaseWrapper.
			return new DXDropdownDelegateWrapper ((ObjCRuntime.NativeHandle) nativeHandle, (bool) owns);
		}
		
	} /* class DXDropdownDelegateWrapper */
}
