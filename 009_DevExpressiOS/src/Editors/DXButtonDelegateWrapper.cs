/*
 * Lets managed code call the four button callback selectors on a native object that implements the
 * button delegate protocol. The runtime builds an instance from a native handle through the static
 * factory. Each method then sends its selector with the button's handle as the only argument. No
 * state is kept beyond the wrapped handle.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	internal sealed class DXButtonDelegateWrapper : BaseWrapper, IDXButtonDelegate {
		[Preserve(Conditional = true)]
		public DXButtonDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("buttonDidPressed:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ButtonDidPressed(DXButton button) {
			// A null button is rejected before its Handle is read for the native call. Every
			// method in this class has the same guard.
			if(button == null)
				throw new ArgumentNullException("button");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("buttonDidPressed:"), button.Handle);
			// Keeps the button reachable until the native call returns, so it cannot be collected
			// and release its native object while the handle is in use.
			GC.KeepAlive(button);
		}
		[Export("buttonDidReleased:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ButtonDidReleased(DXButton button) {
			if(button == null)
				throw new ArgumentNullException("button");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("buttonDidReleased:"), button.Handle);
			GC.KeepAlive(button);
		}
		[Export("buttonDidCancelled:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ButtonDidCancelled(DXButton button) {
			if(button == null)
				throw new ArgumentNullException("button");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("buttonDidCancelled:"), button.Handle);
			GC.KeepAlive(button);
		}
		[Export("buttonContentLayoutDidChanged:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ButtonContentLayoutDidChanged(DXButton button) {
			if(button == null)
				throw new ArgumentNullException("button");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("buttonContentLayoutDidChanged:"), button.Handle);
			GC.KeepAlive(button);
		}
		/// <summary>
		/// The runtime calls this factory to wrap a native handle. The owns flag is passed
		/// unchanged to the base constructor.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXButtonDelegateWrapper(nativeHandle, owns);
		}
	}
}
