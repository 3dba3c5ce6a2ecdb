/*
 * Declares the date-provider protocol as a managed interface whose default member bodies talk to
 * any native object implementing it. Each property accessor hands off to a static helper that
 * sends the matching selector to the object's Handle, converting strings through CFString and
 * dates through the runtime's object lookup. The default GetFormattedText body throws, so a
 * managed implementer must supply it, while _GetFormattedText is the helper that sends the
 * selector. The ProtocolMember attributes record each member's selector and types for the runtime
 * and mark all three required.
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
	/// The three unnamed colon slots of getFormattedText::: take year, month and dayOfMonth, all
	/// passed by value.
	/// </summary>
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetFormattedText", Selector = "getFormattedText:::", ReturnType = typeof (string), ParameterType = new Type [] { typeof (int), typeof (int), typeof (int) }, ParameterByRef = new bool [] { false, false, false })]
	[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "DisplayFormat", Selector = "displayFormat", PropertyType = typeof (string), GetterSelector = "displayFormat", SetterSelector = "setDisplayFormat:", ArgumentSemantic = ArgumentSemantic.None)]
	[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "Value", Selector = "value", PropertyType = typeof (NSDate), GetterSelector = "value", SetterSelector = "setValue:", ArgumentSemantic = ArgumentSemantic.None)]
	public interface IDXDisplayDateProvider : INativeObject, IDisposable {
		[RequiredMember]
		[Export ("getFormattedText:::")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public string GetFormattedText (int year, int month, int dayOfMonth)
		{
			// A managed implementer must provide this method; calling the default body throws.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static string _GetFormattedText (IDXDisplayDateProvider This, int year, int month, int dayOfMonth)
		{
			// The ints fill the selector's three argument slots in order, and false tells
			// FromHandle not to release the returned string, since this call does not own it.
			string ret = CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_int_int (This.Handle, Selector.GetHandle ("getFormattedText:::"), year, month, dayOfMonth), false);
			// Keeps the wrapper reachable until the native call returns; otherwise the collector
			// could finalize This and release the native object mid-call.
			GC.KeepAlive (This);
			return ret;
		}

		[DynamicDependency ("DisplayFormat")]
		[DynamicDependency ("GetFormattedText(System.Int32,System.Int32,System.Int32)")]
		[DynamicDependency ("Value")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDXDisplayDateProvider ()
		{
			// The body does nothing; the DynamicDependency attributes keep the three members from
			// being trimmed, since native callers reach them by selector rather than through
			// managed references.
			GC.KeepAlive (null);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public string DisplayFormat {
			[Export ("displayFormat")]
			get {
				// Delegates to the static helper, so the native object's displayFormat is read on
				// every access with no managed caching.
				return _GetDisplayFormat (this);
			}
			[Export ("setDisplayFormat:")]
			set {
				_SetDisplayFormat (this, value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static string _GetDisplayFormat (IDXDisplayDateProvider This)
		{
			string ret = CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, Selector.GetHandle ("displayFormat")), false);
			GC.KeepAlive (This);
			return ret;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetDisplayFormat (IDXDisplayDateProvider This, string value)
		{
			// A null format throws ArgumentNullException before any native string is created.
			if (value == null)
				ThrowHelper.ThrowArgumentNullException (nameof (value));
			// The native string is owned here and released only after the message is sent, so the
			// receiver can retain it if it needs to keep it.
			NativeHandle nsvalue = CFString.CreateNative (value);
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("setDisplayFormat:"), nsvalue);
			GC.KeepAlive (This);
			CFString.ReleaseNative (nsvalue);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public NSDate Value {
			[Export ("value")]
			get {
				// Each read asks the native object for its value, so repeated reads reflect any
				// change made on the native side.
				return _GetValue (this);
			}
			[Export ("setValue:")]
			set {
				_SetValue (this, value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static NSDate _GetValue (IDXDisplayDateProvider This)
		{
			// false means the returned reference is not owned, so the wrapper takes over no retain
			// count.
			NSDate ret = Runtime.GetNSObject<NSDate> (ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, Selector.GetHandle ("value")), false);
			GC.KeepAlive (This);
			return ret;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetValue (IDXDisplayDateProvider This, NSDate value)
		{
			// GetNonNullHandle throws ArgumentNullException for a null date, so a null never
			// reaches native code.
			NativeHandle valueHandle = value.GetNonNullHandle (nameof (value));
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, Selector.GetHandle ("setValue:"), valueHandle);
			GC.KeepAlive (This);
			// value is also kept alive because only its raw handle was passed to the native call.
			GC.KeepAlive (value);
		}
	}
}
