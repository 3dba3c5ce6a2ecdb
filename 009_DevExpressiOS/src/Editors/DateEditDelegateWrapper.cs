/*
 * Lets managed code pass date-edit change notifications to a native Objective-C object by wrapping
 * that object's handle. Each method turns the managed editor into its native handle and sends the
 * matching selector with the integer date or time parts in order. It then keeps the editor alive
 * until the send returns. No state is shared beyond the wrapped handle.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;

namespace DevExpress.iOS.Editors
{
	internal sealed class DateEditDelegateWrapper : BaseWrapper, IDateEditDelegate {
		/// <summary>
		/// Kept when unused code is trimmed, so the runtime can still build this wrapper around a
		/// native pointer it already holds. The owns flag is passed unchanged to BaseWrapper.
		/// </summary>
		[Preserve(Conditional = true)]
		public DateEditDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }

		[Export("dateEditDidChangeTime:hour:minute:")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeTime(DXPickerEditBase dateEdit, int hour, int minute) {
			// A null editor throws here, naming the parameter, before any message is sent.
			var nativedateEdit = dateEdit.GetNonNullHandle(nameof(dateEdit));
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int(Handle, Selector.GetHandle("dateEditDidChangeTime:hour:minute:"), nativedateEdit, hour, minute);
			// Without this, the editor could be collected after its handle was read but before the
			// native call finishes.
			GC.KeepAlive(dateEdit);
		}

		[Export("dateEditDidChangeDate:year:month:day:")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeDate(DXPickerEditBase dateEdit, int year, int month, int day) {
			var nativedateEdit = dateEdit.GetNonNullHandle(nameof(dateEdit));
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int_int(Handle, Selector.GetHandle("dateEditDidChangeDate:year:month:day:"), nativedateEdit, year, month, day);
			GC.KeepAlive(dateEdit);
		}

		[Export("dateEditDidChangeMinDate:minDateYear:minDateMonth:minDateDay:")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeMinDate(DXPickerEditBase dateEdit, int year, int month, int day) {
			var nativedateEdit = dateEdit.GetNonNullHandle(nameof(dateEdit));
			// Year, month and day fill the minDateYear, minDateMonth and minDateDay slots of the
			// selector, in that order.
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int_int(Handle, Selector.GetHandle("dateEditDidChangeMinDate:minDateYear:minDateMonth:minDateDay:"), nativedateEdit, year, month, day);
			GC.KeepAlive(dateEdit);
		}

		[Export("dateEditDidChangeMaxDate:maxDateYear:maxDateMonth:maxDateDay:")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DateEditDidChangeMaxDate(DXPickerEditBase dateEdit, int year, int month, int day) {
			var nativedateEdit = dateEdit.GetNonNullHandle(nameof(dateEdit));
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int_int(Handle, Selector.GetHandle("dateEditDidChangeMaxDate:maxDateYear:maxDateMonth:maxDateDay:"), nativedateEdit, year, month, day);
			GC.KeepAlive(dateEdit);
		}
	}
}
