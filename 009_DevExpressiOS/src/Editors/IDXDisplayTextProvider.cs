/*
 * Declares the text-provider protocol as a managed interface whose default property bodies forward
 * to any native object implementing it. Each accessor calls a static helper that sends the
 * matching selector to the object's Handle and converts strings through CFString. DisplayFormat
 * and Text can be read and written, while FormattedText is read-only, matching the ProtocolMember
 * attributes, which mark all three required.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;
#nullable enable

namespace DevExpress.iOS.Editors {
	/// <summary>
	/// FormattedText lists no setter selector, which is why the interface exposes only a getter for
	/// it.
	/// </summary>
	[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "DisplayFormat", Selector = "displayFormat", PropertyType = typeof (string), GetterSelector = "displayFormat", SetterSelector = "setDisplayFormat:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "Text", Selector = "text", PropertyType = typeof (string), GetterSelector = "text", SetterSelector = "setText:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "FormattedText", Selector = "formattedText", PropertyType = typeof (string), GetterSelector = "formattedText", ArgumentSemantic = ArgumentSemantic.None)]
	public interface IDXDisplayTextProvider : INativeObject, IDisposable {
		[DynamicDependency ("DisplayFormat")]
		[DynamicDependency ("FormattedText")]
		[DynamicDependency ("Text")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDXDisplayTextProvider ()
		{
			// Empty apart from the attributes, which stop the trimmer from removing properties
			// that native callers reach only by selector.
			GC.KeepAlive (null);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public string DisplayFormat {
			[Export ("displayFormat")]
			get {
				// Forwards to the static helper, so no value is cached on the managed side.
				return _GetDisplayFormat (this);
			}
			[Export ("setDisplayFormat:")]
			set {
				_SetDisplayFormat (this, value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static string _GetDisplayFormat (IDXDisplayTextProvider This)
		{
			// false keeps FromHandle from releasing the returned string, which this call does not
			// own.
			string ret = CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, Selector.GetHandle ("displayFormat")), false);
			// Prevents the wrapper from being collected, and its native object released, before
			// the message send completes.
			GC.KeepAlive (This);
			return ret;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetDisplayFormat (IDXDisplayTextProvider This, string value)
		{
			// Null is rejected with ArgumentNullException before any native allocation happens.
			if (value == null)
				ThrowHelper.ThrowArgumentNullException (nameof (value));
			// Owned native copy of the string; it is released only after the send, so the receiver
			// can retain it first.
			NativeHandle nsvalue = CFString.CreateNative (value);
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("setDisplayFormat:"), nsvalue);
			GC.KeepAlive (This);
			CFString.ReleaseNative (nsvalue);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public string Text {
			[Export ("text")]
			get {
				// Reads the text from the native object on each access.
				return _GetText (this);
			}
			[Export ("setText:")]
			set {
				_SetText (this, value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static string _GetText (IDXDisplayTextProvider This)
		{
			// Same conversion as the format getter: the returned string is copied to managed
			// memory without releasing the native one.
			string ret = CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, Selector.GetHandle ("text")), false);
			GC.KeepAlive (This);
			return ret;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetText (IDXDisplayTextProvider This, string value)
		{
			// A null text throws here, so setText: never receives a nil argument from this path.
			if (value == null)
				ThrowHelper.ThrowArgumentNullException (nameof (value));
			NativeHandle nsvalue = CFString.CreateNative (value);
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("setText:"), nsvalue);
			GC.KeepAlive (This);
			// Releasing after the call balances CreateNative; moving this above the send would
			// hand the native object a freed string.
			CFString.ReleaseNative (nsvalue);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public string FormattedText {
			[Export ("formattedText")]
			get {
				return _GetFormattedText (this);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static string _GetFormattedText (IDXDisplayTextProvider This)
		{
			// Each read asks the native object again, so the value follows later changes to Text
			// or DisplayFormat made through the native object.
			string ret = CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, Selector.GetHandle ("formattedText")), false);
			GC.KeepAlive (This);
			return ret;
		}
	}
}
