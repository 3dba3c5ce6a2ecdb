/*
 * Binds two Objective-C protocols used by a picker-based date editor. IDateEditDelegate lists four
 * callbacks that report a new time, date, minimum date or maximum date as separate integer
 * components. DateEditDelegate is the abstract base that managed code subclasses to receive them.
 * IDateEditPickerDelegate covers commands (update properties, show, dismiss) and two boolean
 * queries. In both interfaces the default member bodies throw, while the internal static
 * underscore helpers send the matching selector to whatever native object stands behind the
 * interface. Static constructors carry DynamicDependency attributes so trimming keeps the member
 * methods that are only reached through the selector mapping.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ApiDefinition;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors
{
	public interface IDateEditDelegate : INativeObject, IDisposable {
		/// <summary>
		/// Required protocol member; an implementer must supply its own body, since this default
		/// always throws.
		/// </summary>
		[RequiredMember]
		[Export ("dateEditDidChangeTime:hour:minute:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeTime (DXPickerEditBase dateEdit, int hour, int minute)
		{
			// Thrown if an override calls the base; the exception type's name states that rule.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Always uses plain objc_msgSend on This.Handle, with no super path, because the receiver
		/// is treated as a native object implementing the protocol.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DateEditDidChangeTime (IDateEditDelegate This, DXPickerEditBase dateEdit, int hour, int minute)
		{
			// A null dateEdit throws ArgumentNullException before anything is sent.
			var dateEditHandle = dateEdit.GetNonNullHandle (nameof (dateEdit));
			// Hour and minute are passed as 32-bit ints in selector order, for example 14 and 30
			// for 14:30.
			Messaging.void_objc_msgSend_NativeHandle_int_int (This.Handle, Selector.GetHandle ("dateEditDidChangeTime:hour:minute:"), dateEditHandle, hour, minute);
			// Both wrappers are kept reachable until the message returns, so neither native object
			// is released during the call.
			GC.KeepAlive (This);
			GC.KeepAlive (dateEdit);
		}

		[RequiredMember]
		[Export ("dateEditDidChangeDate:year:month:day:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeDate (DXPickerEditBase dateEdit, int year, int month, int day)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Same pattern as the time helper, with three int components in the order year, month,
		/// day.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DateEditDidChangeDate (IDateEditDelegate This, DXPickerEditBase dateEdit, int year, int month, int day)
		{
			var dateEditHandle = dateEdit.GetNonNullHandle (nameof (dateEdit));
			Messaging.void_objc_msgSend_NativeHandle_int_int_int (This.Handle, Selector.GetHandle ("dateEditDidChangeDate:year:month:day:"), dateEditHandle, year, month, day);
			GC.KeepAlive (This);
			GC.KeepAlive (dateEdit);
		}

		/// <summary>
		/// The selector labels the components minDateYear, minDateMonth and minDateDay, but the C#
		/// parameters keep plain names; only the order matters: year, month, day.
		/// </summary>
		[RequiredMember]
		[Export ("dateEditDidChangeMinDate:minDateYear:minDateMonth:minDateDay:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeMinDate (DXPickerEditBase dateEdit, int year, int month, int day)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DateEditDidChangeMinDate (IDateEditDelegate This, DXPickerEditBase dateEdit, int year, int month, int day)
		{
			var dateEditHandle = dateEdit.GetNonNullHandle (nameof (dateEdit));
			// The selector string must match the Export on the member exactly, labels included, or
			// the native receiver will not recognise the message.
			Messaging.void_objc_msgSend_NativeHandle_int_int_int (This.Handle, Selector.GetHandle ("dateEditDidChangeMinDate:minDateYear:minDateMonth:minDateDay:"), dateEditHandle, year, month, day);
			GC.KeepAlive (This);
			GC.KeepAlive (dateEdit);
		}

		/// <summary>
		/// Mirrors the minimum-date callback, with maxDate labels in the selector.
		/// </summary>
		[RequiredMember]
		[Export ("dateEditDidChangeMaxDate:maxDateYear:maxDateMonth:maxDateDay:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeMaxDate (DXPickerEditBase dateEdit, int year, int month, int day)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DateEditDidChangeMaxDate (IDateEditDelegate This, DXPickerEditBase dateEdit, int year, int month, int day)
		{
			var dateEditHandle = dateEdit.GetNonNullHandle (nameof (dateEdit));
			Messaging.void_objc_msgSend_NativeHandle_int_int_int (This.Handle, Selector.GetHandle ("dateEditDidChangeMaxDate:maxDateYear:maxDateMonth:maxDateDay:"), dateEditHandle, year, month, day);
			GC.KeepAlive (This);
			GC.KeepAlive (dateEdit);
		}

		/// <summary>
		/// DynamicDependency keeps these four member methods through trimming even when no managed
		/// code calls them directly.
		/// </summary>
		[DynamicDependency ("DateEditDidChangeDate(DevExpress.iOS.Editors.DXPickerEditBase,System.Int32,System.Int32,System.Int32)")]
		[DynamicDependency ("DateEditDidChangeMaxDate(DevExpress.iOS.Editors.DXPickerEditBase,System.Int32,System.Int32,System.Int32)")]
		[DynamicDependency ("DateEditDidChangeMinDate(DevExpress.iOS.Editors.DXPickerEditBase,System.Int32,System.Int32,System.Int32)")]
		[DynamicDependency ("DateEditDidChangeTime(DevExpress.iOS.Editors.DXPickerEditBase,System.Int32,System.Int32)")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDateEditDelegate ()
		{
			// GC.KeepAlive(null) has no effect; this constructor matters only for the attributes
			// it carries.
			GC.KeepAlive (null);
		}
	}

	/// <summary>
	/// Register with false makes a new Objective-C class under this name rather than wrapping an
	/// existing one. Model means only the methods a subclass overrides are exposed to the native
	/// side as implemented.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinition__DevExpress_iOS_Editors_DateEditDelegate", false)]
	[Model]
	public abstract class DateEditDelegate : NSObject, IDateEditDelegate {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected DateEditDelegate () : base (NSObjectFlag.Empty)
		{
			// Always false here, so init goes through objc_msgSendSuper and reaches the native
			// superclass's init rather than a managed override.
			IsDirectBinding = false;
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DateEditDelegate (NSObjectFlag t) : base (t)
		{
			// Leaves the native handle to be set later by a subclass.
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DateEditDelegate (NativeHandle handle) : base (handle)
		{
			// Wraps an existing native instance; calls still take the super path because
			// IsDirectBinding is false.
			IsDirectBinding = false;
		}

		/// <summary>
		/// A subclass overrides this to receive the new date; calling base throws.
		/// </summary>
		[Export ("dateEditDidChangeDate:year:month:day:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DateEditDidChangeDate (DXPickerEditBase dateEdit, int year, int month, int day)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[Export ("dateEditDidChangeMaxDate:maxDateYear:maxDateMonth:maxDateDay:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DateEditDidChangeMaxDate (DXPickerEditBase dateEdit, int year, int month, int day)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Reports the new lower bound as year, month and day in that order.
		/// </summary>
		[Export ("dateEditDidChangeMinDate:minDateYear:minDateMonth:minDateDay:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DateEditDidChangeMinDate (DXPickerEditBase dateEdit, int year, int month, int day)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Reports hour and minute; a subclass must override it without calling base.
		/// </summary>
		[Export ("dateEditDidChangeTime:hour:minute:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DateEditDidChangeTime (DXPickerEditBase dateEdit, int hour, int minute)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
	}

	/// <summary>
	/// Each attribute records one required member's name, selector and return type. Only
	/// IsFirstResponder and IsNativePicker return bool; the other three return nothing.
	/// </summary>
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "UpdatePickerProperties", Selector = "updatePickerProperties")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "Show", Selector = "show")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "Dismiss", Selector = "dismiss")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "IsFirstResponder", Selector = "isFirstResponder", ReturnType = typeof (bool))]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "IsNativePicker", Selector = "isNativePicker", ReturnType = typeof (bool))]
	public interface IDateEditPickerDelegate : INativeObject, IDisposable {
		[RequiredMember]
		[Export ("updatePickerProperties")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void UpdatePickerProperties ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Sends a message that takes no arguments and returns nothing; the receiver's state alone
		/// determines the effect.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _UpdatePickerProperties (IDateEditPickerDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("updatePickerProperties"));
			GC.KeepAlive (This);
		}

		[RequiredMember]
		[Export ("show")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void Show ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _Show (IDateEditPickerDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("show"));
			GC.KeepAlive (This);
		}

		[RequiredMember]
		[Export ("dismiss")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void Dismiss ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _Dismiss (IDateEditPickerDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dismiss"));
			GC.KeepAlive (This);
		}

		[RequiredMember]
		[Export ("isFirstResponder")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsFirstResponder ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static bool _IsFirstResponder (IDateEditPickerDelegate This)
		{
			// Objective-C BOOL comes back as a byte; any nonzero value counts as true.
			byte result = Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("isFirstResponder"));
			GC.KeepAlive (This);
			return result != 0;
		}

		[RequiredMember]
		[Export ("isNativePicker")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool IsNativePicker ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Same byte-to-bool conversion as IsFirstResponder.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static bool _IsNativePicker (IDateEditPickerDelegate This)
		{
			byte result = Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("isNativePicker"));
			GC.KeepAlive (This);
			return result != 0;
		}

		/// <summary>
		/// Keeps all five members through trimming, even though none is called from managed code.
		/// </summary>
		[DynamicDependency ("Dismiss()")]
		[DynamicDependency ("IsFirstResponder()")]
		[DynamicDependency ("IsNativePicker()")]
		[DynamicDependency ("Show()")]
		[DynamicDependency ("UpdatePickerProperties()")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IDateEditPickerDelegate ()
		{
			GC.KeepAlive (null);
		}
	}
}
