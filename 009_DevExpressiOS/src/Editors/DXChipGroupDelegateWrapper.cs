/*
 * Forwards chip events from managed code to a native chip group delegate. The managed method names
 * match those of the single-chip delegate wrapper, but the selectors differ: tap:, confirmedTap:,
 * doubleTap: and longPress:. Each method maps its name onto the group protocol's selector. Every
 * event method rejects a null chip and keeps it alive until its send returns.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	internal sealed class DXChipGroupDelegateWrapper : BaseWrapper, IDXChipGroupDelegate {
		[Preserve(Conditional = true)]
		public DXChipGroupDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("tap:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidTap(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("tap:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("confirmedTap:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidConfirmedTap(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("confirmedTap:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("doubleTap:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidDoubleTap(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("doubleTap:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("longPress:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidLongPress(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("longPress:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("onLayoutChanged"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnLayoutChanged() {
			// Sends the same onLayoutChanged selector as the chip and calendar delegates, without
			// arguments.
			ApiDefinition.Messaging.void_objc_msgSend(this.Handle, Selector.GetHandle("onLayoutChanged"));
		}
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXChipGroupDelegateWrapper(nativeHandle, owns);
		}
	}
}
