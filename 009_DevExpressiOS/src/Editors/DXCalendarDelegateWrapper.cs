/*
 * Forwards calendar callbacks from managed code to a native object that implements the calendar
 * delegate protocol, one selector per method. Cell taps and tap checks carry the cell index, the
 * displayed year and month, and the active view type. The remaining methods report a changed
 * display date, a layout change or a new view type.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	internal sealed class DXCalendarDelegateWrapper : BaseWrapper, IDXCalendarDelegate {
		[Preserve(Conditional = true)]
		public DXCalendarDelegateWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("cellTap:forYear:andMonth:forActiveViewType:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void CellTap(int index, int year, int month, DXCalendarViewType activeViewType) {
			// Index, year and month are sent as 32-bit ints. The view type enum is widened through
			// long to nint to match a native integer parameter.
			ApiDefinition.Messaging.void_objc_msgSend_int_int_int_IntPtr(this.Handle, Selector.GetHandle("cellTap:forYear:andMonth:forActiveViewType:"), index, year, month, (nint)(long)activeViewType);
		}
		[Export("canCellTap:forYear:andMonth:forActiveViewType:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool CanCellTap(int index, int year, int month, DXCalendarViewType activeViewType) {
			// The native BOOL comes back as an integer, and any nonzero value means the cell may
			// be tapped.
			return ApiDefinition.Messaging.bool_objc_msgSend_int_int_int_IntPtr(this.Handle, Selector.GetHandle("canCellTap:forYear:andMonth:forActiveViewType:"), index, year, month, (nint)(long)activeViewType) != 0;
		}
		[Export("didChangedCurrentYear:andMonth:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void UpdateDisplayDate(int year, int month) {
			ApiDefinition.Messaging.void_objc_msgSend_int_int(this.Handle, Selector.GetHandle("didChangedCurrentYear:andMonth:"), year, month);
		}
		[Export("onLayoutChanged"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnLayoutChanged() {
			// Takes no arguments, so the plain send helper is used.
			ApiDefinition.Messaging.void_objc_msgSend(this.Handle, Selector.GetHandle("onLayoutChanged"));
		}
		[Export("onActiveViewTypeChanged:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void OnActiveViewTypeChanged(DXCalendarViewType activeViewType) {
			ApiDefinition.Messaging.void_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("onActiveViewTypeChanged:"), (nint)(long)activeViewType);
		}
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXCalendarDelegateWrapper(nativeHandle, owns);
		}
	}
}
