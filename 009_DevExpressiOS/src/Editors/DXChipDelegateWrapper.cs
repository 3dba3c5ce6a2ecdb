/*
 * Forwards chip interaction events from managed code to a native chip delegate. The events are
 * single, confirmed and double taps, long presses, taps on the clear icon, and layout changes.
 * Each event method checks that its arguments are not null, sends its selector with their handles,
 * and keeps them alive until the send returns. The layout method sends without arguments.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	internal sealed class DXChipDelegateWrapper : BaseWrapper, IDXChipDelegate {
		[Preserve(Conditional = true)]
		public DXChipDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("didTap:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidTap(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			// The chip's handle is the selector's single argument; the same pattern holds for the
			// other one-chip events.
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("didTap:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("didConfirmedTap:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidConfirmedTap(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("didConfirmedTap:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("didDoubleTap:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidDoubleTap(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("didDoubleTap:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("didLongPress:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidLongPress(DXChip chip) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("didLongPress:"), chip.Handle);
			GC.KeepAlive(chip);
		}
		[Export("clearIconDidTap:andIcon:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void ClearIconDidTap(DXChip chip, DXIconSettings dXIconSettings) {
			if(chip == null)
				throw new ArgumentNullException("chip");
			// Both arguments are checked before either handle is read, so a null icon settings
			// object throws before any native call.
			if(dXIconSettings == null)
				throw new ArgumentNullException("dXIconSettings");
			// The two handles are passed in order, chip then icon settings, matching the two
			// colons of clearIconDidTap:andIcon:.
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle(this.Handle, Selector.GetHandle("clearIconDidTap:andIcon:"), chip.Handle, dXIconSettings.Handle);
			GC.KeepAlive(chip);
			// Both objects must survive the send, so each gets its own KeepAlive.
			GC.KeepAlive(dXIconSettings);
		}
		[Export("onLayoutChanged"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnLayoutChanged() {
			ApiDefinition.Messaging.void_objc_msgSend(this.Handle, Selector.GetHandle("onLayoutChanged"));
		}
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXChipDelegateWrapper(nativeHandle, owns);
		}
	}
}
