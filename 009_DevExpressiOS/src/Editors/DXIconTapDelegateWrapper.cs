/*
 * Lets managed code forward an icon tap to a native object conforming to IDXIconTapDelegate.
 */
#pragma warning disable CS0169

using System;
using ApiDefinition;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.Editors {
	internal sealed class DXIconTapDelegateWrapper : BaseWrapper, IDXIconTapDelegate {
		[Preserve(Conditional = true)]
		public DXIconTapDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) {
		}

		[Export("iconDidTap:")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IconTapped(DXIconSettings settings) {
			// A null settings argument throws before any message is sent.
			var settingsHandle = settings.GetNonNullHandle(nameof(settings));
			var result = Messaging.bool_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("iconDidTap:"), settingsHandle);
			// Keeps settings alive until the call returns.
			GC.KeepAlive(settings);
			// The native BOOL arrives as a byte, and any nonzero value counts as true.
			return result != 0;
		}

		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXIconTapDelegateWrapper(nativeHandle, owns);
		}
	}
}
