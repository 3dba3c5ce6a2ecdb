/*
 * Lets managed code drive a native calendar item view provider. It asks for a cell's view, then
 * updates, checks or recycles that view. Every call identifies the cell by index and active view
 * type, and all calls except recycling also send the year and month. Methods that take a view
 * reject null and keep the view alive until the send completes.
 */
using System;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
	internal sealed class DXCalendarItemViewProviderWrapper : BaseWrapper, IDXCalendarItemViewProvider {
		[Preserve(Conditional = true)]
		public DXCalendarItemViewProviderWrapper(NativeHandle handle, bool owns) : base(handle, owns) { }
		[Export("getViewByIndex:forYear:andMonth:forActiveViewType:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIView GetViewByIndex(int index, int year, int month, DXCalendarViewType activeViewType) {
			// Runtime.GetNSObject returns the existing managed peer for the returned handle or
			// creates one. It returns null when the native side returns no view.
			return Runtime.GetNSObject<UIView>(ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_int_int_IntPtr(this.Handle, Selector.GetHandle("getViewByIndex:forYear:andMonth:forActiveViewType:"), index, year, month, (nint)(long)activeViewType));
		}
		[Export("updateView:forIndex:forYear:andMonth:forActiveViewType:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void UpdateView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
			// The view's Handle is an argument to the send, so a null view throws before any
			// native call.
			if(view == null)
				throw new ArgumentNullException("view");
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int_int_IntPtr(this.Handle, Selector.GetHandle("updateView:forIndex:forYear:andMonth:forActiveViewType:"), view.Handle, index, year, month, (nint)(long)activeViewType);
			GC.KeepAlive(view);
		}
		[Export("recycleView:forIndex:forActiveViewType:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void RecycleView(UIView view, int index, DXCalendarViewType activeViewType) {
			if(view == null)
				throw new ArgumentNullException("view");
			// Recycling identifies the cell only by index and view type; year and month are not
			// sent.
			ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_IntPtr(this.Handle, Selector.GetHandle("recycleView:forIndex:forActiveViewType:"), view.Handle, index, (nint)(long)activeViewType);
			GC.KeepAlive(view);
		}
		[Export("checkView:forIndex:forYear:andMonth:forActiveViewType:"), BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public bool CheckView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
			if(view == null)
				throw new ArgumentNullException("view");
			// The result is stored first so that GC.KeepAlive still runs after the send and before
			// the return. A nonzero BOOL means true.
			bool __ret = ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_int_int_int_IntPtr(this.Handle, Selector.GetHandle("checkView:forIndex:forYear:andMonth:forActiveViewType:"), view.Handle, index, year, month, (nint)(long)activeViewType) != 0;
			GC.KeepAlive(view);
			return __ret;
		}
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			return new DXCalendarItemViewProviderWrapper(nativeHandle, owns);
		}
	}
}
