/*
 * Lets managed code call a native date display provider through IDXDisplayDateProvider, with each
 * member sending one Objective-C message straight to Handle. Strings go out as temporary native
 * strings that are released after the call. Replies come back without their handle being released.
 */
#pragma warning disable CS0169

using System;
using ApiDefinition;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.Editors {
	internal sealed class DXDisplayDateProviderWrapper : BaseWrapper, IDXDisplayDateProvider {
		[Preserve(Conditional = true)]
		public DXDisplayDateProviderWrapper(NativeHandle handle, bool owns) : base(handle, owns) {
		}

		[Export("getFormattedText:::")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string GetFormattedText(int year, int month, int dayOfMonth) {
			// Year, month and day are passed unchanged as three int arguments, and the native
			// reply becomes a managed string.
			return CFString.FromHandle(Messaging.NativeHandle_objc_msgSend_int_int_int(this.Handle, Selector.GetHandle("getFormattedText:::"), year, month, dayOfMonth), false);
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string DisplayFormat {
			[Export("displayFormat")]
			get {
				return CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("displayFormat")), false);
			}
			[Export("setDisplayFormat:")]
			set {
				// Null is rejected before any native string is made.
				if (value is null)
					ThrowHelper.ThrowArgumentNullException(nameof(value));
				var nsValue = CFString.CreateNative(value);
				Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("setDisplayFormat:"), nsValue);
				CFString.ReleaseNative(nsValue);
			}
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public NSDate Value {
			[Export("value")]
			get {
				return Runtime.GetNSObject<NSDate>(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("value")), false);
			}
			[Export("setValue:")]
			set {
				// Throws for null, naming value, before setValue: is sent.
				var valueHandle = value.GetNonNullHandle(nameof(value));
				Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("setValue:"), valueHandle);
				// Keeps the NSDate alive until the message has been sent, so its handle stays
				// valid during the call.
				GC.KeepAlive(value);
			}
		}

		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXDisplayDateProviderWrapper(nativeHandle, owns);
		}
	}
}
