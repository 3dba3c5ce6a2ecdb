/*
 * Lets managed code drive a native picker delegate object through its handle. Each method sends a
 * fixed selector with no arguments, and the two queries read back a BOOL. No state is kept beyond
 * the handle given to the constructor.
 */
using Foundation;
using ObjCRuntime;
using RectangleF = CoreGraphics.CRect;
using SizeF = CoreGraphics.CSize;
using PointF = CoreGraphics.CPoint;
using UIKit;
using CoreGraphics;

namespace DevExpress.iOS.Editors {
	internal sealed class DateEditPickerDelegateWrapper : BaseWrapper, IDateEditPickerDelegate {
		/// <summary>
		/// Kept when trimming, so the runtime can wrap a native object it already holds.
		/// </summary>
		[Preserve(Conditional = true)]
		public DateEditPickerDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		// -(void)updatePickerProperties;
		[Export("updatePickerProperties")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void UpdatePickerProperties() {
			// The selector is resolved from its name on every call.
			ApiDefinition.Messaging.void_objc_msgSend(Handle, Selector.GetHandle("updatePickerProperties"));
		}

		// -(void)show;
		[Export("show")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void Show() {
			ApiDefinition.Messaging.void_objc_msgSend(Handle, Selector.GetHandle("show"));
		}

		// -(void)dismiss;
		[Export("dismiss")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void Dismiss() {
			ApiDefinition.Messaging.void_objc_msgSend(Handle, Selector.GetHandle("dismiss"));
		}

		// -(BOOL)isFirstResponder;
		[Export("isFirstResponder")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsFirstResponder() {
			// The native BOOL comes back as a number, and any non-zero value counts as true.
			return ApiDefinition.Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("isFirstResponder")) != 0;
		}

		// -(BOOL)isNativePicker;
		[Export("isNativePicker")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsNativePicker() {
			return ApiDefinition.Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("isNativePicker")) != 0;
		}
	}
}
