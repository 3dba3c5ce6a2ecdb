/*
 * Lets managed code reach a native text display provider through IDXDisplayTextProvider by sending
 * Objective-C messages straight to Handle. DisplayFormat and Text can be read and written, while
 * FormattedText can only be read. The static factory builds a wrapper from a native handle and an
 * ownership flag, which it passes on to BaseWrapper.
 */
#pragma warning disable CS0169

using ApiDefinition;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.Editors {
	internal sealed class DXDisplayTextProviderWrapper : BaseWrapper, IDXDisplayTextProvider {
		/// <summary>
		/// Conditional preservation keeps this constructor whenever the linker keeps the type.
		/// </summary>
		[Preserve(Conditional = true)]
		public DXDisplayTextProviderWrapper(NativeHandle handle, bool owns) : base(handle, owns) {
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string DisplayFormat {
			[Export("displayFormat")]
			get {
				return CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("displayFormat")), false);
			}
			[Export("setDisplayFormat:")]
			set {
				if (value is null)
					ThrowHelper.ThrowArgumentNullException(nameof(value));
				var nsValue = CFString.CreateNative(value);
				Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("setDisplayFormat:"), nsValue);
				CFString.ReleaseNative(nsValue);
			}
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string Text {
			[Export("text")]
			get {
				return CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("text")), false);
			}
			[Export("setText:")]
			set {
				// Both setters refuse null, then pass a temporary native copy of the string.
				if (value is null)
					ThrowHelper.ThrowArgumentNullException(nameof(value));
				var nsValue = CFString.CreateNative(value);
				Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("setText:"), nsValue);
				// Releasing the temporary string after the call keeps each set from leaking it.
				CFString.ReleaseNative(nsValue);
			}
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string FormattedText {
			[Export("formattedText")]
			get {
				// Read-only here, since only a getter is bound.
				return CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("formattedText")), false);
			}
		}

		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXDisplayTextProviderWrapper(nativeHandle, owns);
		}
	}
}
