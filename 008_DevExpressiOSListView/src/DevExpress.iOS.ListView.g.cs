#pragma warning disable APL0003

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.ListView {
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ItemTap", Selector = "itemTap:andItemIndex:forGroup:", ParameterType = new Type [] { typeof (int), typeof (int), typeof (global::DevExpress.iOS.ListView.DXSwipeGroup) }, ParameterByRef = new bool [] { false, false, false })]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "RaiseItemTapImmediately", Selector = "raiseItemTapImmediately", ReturnType = typeof (bool))]
	public unsafe interface IDXSwipeViewDelegate : global::ObjCRuntime.INativeObject, global::System.IDisposable
	{
		[RequiredMember]
		[Export ("itemTap:andItemIndex:forGroup:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void ItemTap (int containerIndex, int itemIndex, global::DevExpress.iOS.ListView.DXSwipeGroup swipeGroup)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		internal static void _ItemTap (IDXSwipeViewDelegate This, int containerIndex, int itemIndex, global::DevExpress.iOS.ListView.DXSwipeGroup swipeGroup)
		{
			global::ApiDefinition.Messaging.void_objc_msgSend_int_int_IntPtr (This.Handle, Selector.GetHandle ("itemTap:andItemIndex:forGroup:"), containerIndex, itemIndex, (IntPtr) (long) swipeGroup);
			global::System.GC.KeepAlive (This);
		}

		[RequiredMember]
		[Export ("raiseItemTapImmediately")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool RaiseItemTapImmediately ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		internal static bool _RaiseItemTapImmediately (IDXSwipeViewDelegate This)
		{
			byte __ret = global::ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("raiseItemTapImmediately"));
			global::System.GC.KeepAlive (This);
			return __ret != 0;
		}
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		[global::System.Diagnostics.CodeAnalysis.DynamicDependency ("ItemTap(System.Int32,System.Int32,DevExpress.iOS.ListView.DXSwipeGroup)", typeof (global::DevExpress.iOS.ListView.IDXSwipeViewDelegate))]
		[global::System.Diagnostics.CodeAnalysis.DynamicDependency ("RaiseItemTapImmediately()", typeof (global::DevExpress.iOS.ListView.IDXSwipeViewDelegate))]
		static IDXSwipeViewDelegate ()
		{
			global::System.GC.KeepAlive (null);
		}
	} /* interface IDXSwipeViewDelegate */

	[Register ("ApiDefinition__DevExpress_iOS_ListView_DXSwipeViewDelegate", false)]
	[Protocol, Model]
	public abstract unsafe class DXSwipeViewDelegate : global::Foundation.NSObject, global::DevExpress.iOS.ListView.IDXSwipeViewDelegate {
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		[DynamicDependency ("callback_42_DevExpress_iOS_ListView_DXSwipeViewDelegate__ctor", typeof (__Registrar_Callbacks__))]
		[Export ("init")]
		protected DXSwipeViewDelegate () : base (global::Foundation.NSObjectFlag.Empty)
		{
			IsDirectBinding = false;
			InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		protected DXSwipeViewDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = false;
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		protected internal DXSwipeViewDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}

		[Export ("itemTap:andItemIndex:forGroup:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public virtual void ItemTap (int containerIndex, int itemIndex, global::DevExpress.iOS.ListView.DXSwipeGroup swipeGroup)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[Export ("raiseItemTapImmediately")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public virtual bool RaiseItemTapImmediately ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		internal sealed class __Registrar_Callbacks__ {
			[global::System.Runtime.InteropServices.UnmanagedCallersOnly (EntryPoint = "callback_42_DevExpress_iOS_ListView_DXSwipeViewDelegate__ctor")]
			public static global::ObjCRuntime.NativeHandle callback_42_DevExpress_iOS_ListView_DXSwipeViewDelegate__ctor (IntPtr pobj, IntPtr sel, byte* call_super, IntPtr* exception_gchandle)
			{
				NativeHandle rv;
				try {
					if (global::ObjCRuntime.Runtime.HasNSObject (pobj) != 0) {
						*call_super = 1;
						rv = pobj;
					} else {
						throw global::ObjCRuntime.Runtime.CreateRuntimeException (4180, "Cannot construct an instance of the type 'DevExpress.iOS.ListView.DXSwipeViewDelegate' from Objective-C because the type is abstract.");
					}
				} catch (global::System.Exception ex) {
					*exception_gchandle = global::ObjCRuntime.Runtime.AllocGCHandle (ex);
					rv = default(global::ObjCRuntime.NativeHandle);
				}
				return rv;
			}
		}
	} /* class DXSwipeViewDelegate */
}

namespace ObjCRuntime {
	public sealed partial class __Registrar__ : global::ObjCRuntime.IManagedRegistrar {
		public __Registrar__ ()
		{
		}
		IntPtr global::ObjCRuntime.IManagedRegistrar.LookupUnmanagedFunction (string symbol, int id)
		{
			return LookupUnmanagedFunctionImpl (symbol, id);
		}
		global::System.RuntimeTypeHandle global::ObjCRuntime.IManagedRegistrar.LookupType (uint id)
		{
			switch (id) {
			case 0:
				return typeof (global::DevExpress.iOS.ListView.IDXListItemViewProvider).TypeHandle;
			case 1:
				return typeof (global::DevExpress.iOS.ListView.DXListItemViewProvider).TypeHandle;
			case 2:
				return typeof (global::DevExpress.iOS.ListView.IDXListViewDelegate).TypeHandle;
			case 3:
				return typeof (global::DevExpress.iOS.ListView.DXListViewDelegate).TypeHandle;
			case 4:
				return typeof (global::DevExpress.iOS.ListView.DXListViewScrolledEventArgs).TypeHandle;
			case 5:
				return typeof (global::DevExpress.iOS.ListView.IDXSwipeItemsViewProvider).TypeHandle;
			case 6:
				return typeof (global::DevExpress.iOS.ListView.DXSwipeItemsViewProvider).TypeHandle;
			case 7:
				return typeof (global::DevExpress.iOS.ListView.IDXSwipeViewDelegate).TypeHandle;
			case 8:
				return typeof (global::DevExpress.iOS.ListView.DXSwipeViewDelegate).TypeHandle;
			case 9:
				return typeof (global::DevExpress.iOS.ListView.DXListView.DXListViewAppearance).TypeHandle;
			case 10:
				return typeof (global::DevExpress.iOS.ListView.DXListView).TypeHandle;
			case 11:
				return typeof (global::DevExpress.iOS.ListView.DXListItemViewProviderWrapper).TypeHandle;
			case 12:
				return typeof (global::DevExpress.iOS.ListView.DXListViewDelegateWrapper).TypeHandle;
			case 13:
				return typeof (global::DevExpress.iOS.ListView.DXSwipeItemsViewProviderWrapper).TypeHandle;
			case 14:
				return typeof (global::DevExpress.iOS.ListView.DXSwipeViewDelegateWrapper).TypeHandle;
			default:
				throw new global::System.Exception ("Invalid type id: " + id);
			}
		}
		uint global::ObjCRuntime.IManagedRegistrar.LookupTypeId (global::System.RuntimeTypeHandle handle)
		{
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.IDXListItemViewProvider).TypeHandle))
				return 0;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListItemViewProvider).TypeHandle))
				return 1;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.IDXListViewDelegate).TypeHandle))
				return 2;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListViewDelegate).TypeHandle))
				return 3;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListViewScrolledEventArgs).TypeHandle))
				return 4;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.IDXSwipeItemsViewProvider).TypeHandle))
				return 5;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXSwipeItemsViewProvider).TypeHandle))
				return 6;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.IDXSwipeViewDelegate).TypeHandle))
				return 7;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXSwipeViewDelegate).TypeHandle))
				return 8;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListView.DXListViewAppearance).TypeHandle))
				return 9;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListView).TypeHandle))
				return 10;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListItemViewProviderWrapper).TypeHandle))
				return 11;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXListViewDelegateWrapper).TypeHandle))
				return 12;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXSwipeItemsViewProviderWrapper).TypeHandle))
				return 13;
			if (handle.Equals (typeof (global::DevExpress.iOS.ListView.DXSwipeViewDelegateWrapper).TypeHandle))
				return 14;
			return uint.MaxValue;
		}
		void global::ObjCRuntime.IManagedRegistrar.RegisterWrapperTypes (global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.RuntimeTypeHandle> type)
		{
			type.Add (typeof (global::DevExpress.iOS.ListView.IDXListItemViewProvider).TypeHandle, typeof (global::DevExpress.iOS.ListView.DXListItemViewProviderWrapper).TypeHandle);
			type.Add (typeof (global::DevExpress.iOS.ListView.IDXListViewDelegate).TypeHandle, typeof (global::DevExpress.iOS.ListView.DXListViewDelegateWrapper).TypeHandle);
			type.Add (typeof (global::DevExpress.iOS.ListView.IDXSwipeItemsViewProvider).TypeHandle, typeof (global::DevExpress.iOS.ListView.DXSwipeItemsViewProviderWrapper).TypeHandle);
			type.Add (typeof (global::DevExpress.iOS.ListView.IDXSwipeViewDelegate).TypeHandle, typeof (global::DevExpress.iOS.ListView.DXSwipeViewDelegateWrapper).TypeHandle);
		}
		global::ObjCRuntime.INativeObject global::ObjCRuntime.IManagedRegistrar.ConstructNSObject (global::System.RuntimeTypeHandle type, NativeHandle handle)
		{
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXListViewScrolledEventArgs).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXListViewScrolledEventArgs (handle);
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXListView.DXListViewAppearance).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXListView.DXListViewAppearance (handle);
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXListView).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXListView (handle);
			return null;
		}
		global::ObjCRuntime.INativeObject global::ObjCRuntime.IManagedRegistrar.ConstructINativeObject (global::System.RuntimeTypeHandle type, NativeHandle handle, bool owns)
		{
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXListItemViewProviderWrapper).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXListItemViewProviderWrapper (handle, owns);
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXListViewDelegateWrapper).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXListViewDelegateWrapper (handle, owns);
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXSwipeItemsViewProviderWrapper).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXSwipeItemsViewProviderWrapper (handle, owns);
			if (type.Equals (typeof (global::DevExpress.iOS.ListView.DXSwipeViewDelegateWrapper).TypeHandle))
				return new global::DevExpress.iOS.ListView.DXSwipeViewDelegateWrapper (handle, owns);
			return null;
		}
	} /* class __Registrar__ */
} /* namespace ObjCRuntime */

namespace DevExpress.iOS.ListView {
	[Native]
	public enum DXListViewOrientation : long {
		Vertical,
		Horizontal,
	}

	[Native]
	public enum DXScrollToPosition : long {
		Unknown = 0,
		Start = 1,
		End = 2,
	}

	[Native]
	public enum DXSwipeGroup : long {
		Start,
		End,
	}

	internal sealed class DXListItemViewProviderWrapper : global::ObjCRuntime.BaseWrapper, global::DevExpress.iOS.ListView.IDXListItemViewProvider {
		[global::Foundation.Preserve (Conditional = true)]
		public DXListItemViewProviderWrapper (global::ObjCRuntime.NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		[global::Foundation.Export ("getViewByIndex:andViewType:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public global::UIKit.UIView GetViewByIndex (int index, int viewType)
		{
			return global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_int_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getViewByIndex:andViewType:"), index, viewType))!;
		}

		[global::Foundation.Export ("calculateNodePosition:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int CalculateNodePosition (int index)
		{
			return global::ApiDefinition.Messaging.int_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("calculateNodePosition:"), index);
		}

		[global::Foundation.Export ("getStartVisibleIndexInNodeByItem:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int GetStartVisibleIndexInNodeByItem (int index)
		{
			return global::ApiDefinition.Messaging.int_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getStartVisibleIndexInNodeByItem:"), index);
		}

		[global::Foundation.Export ("getEndVisibleIndexInNodeByItem:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int GetEndVisibleIndexInNodeByItem (int index)
		{
			return global::ApiDefinition.Messaging.int_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getEndVisibleIndexInNodeByItem:"), index);
		}

		[global::Foundation.Export ("getStartVisibleIndexInNode:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int GetStartVisibleIndexInNode (int nodePosition)
		{
			return global::ApiDefinition.Messaging.int_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getStartVisibleIndexInNode:"), nodePosition);
		}

		[global::Foundation.Export ("getGroupItemIndexForItem:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int GetGroupItemIndexForItem (int index)
		{
			return global::ApiDefinition.Messaging.int_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getGroupItemIndexForItem:"), index);
		}

		[global::Foundation.Export ("updateView:forIndex:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void UpdateView (global::UIKit.UIView view, int index)
		{
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("updateView:forIndex:"), view.Handle, index);
			global::System.GC.KeepAlive (view);
		}

		[global::Foundation.Export ("checkView:forIndex:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool CheckView (global::UIKit.UIView view, int index)
		{
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			bool __ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("checkView:forIndex:"), view.Handle, index) != 0;
			global::System.GC.KeepAlive (view);
			return __ret;
		}

		[global::Foundation.Export ("recycleView:forIndex:forViewType:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void RecycleView (global::UIKit.UIView view, int index, int viewType)
		{
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_int_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("recycleView:forIndex:forViewType:"), view.Handle, index, viewType);
			global::System.GC.KeepAlive (view);
		}

		[global::Foundation.Export ("clearCache")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void ClearCache ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("clearCache"));
		}

		[global::Foundation.Export ("getViewTypeByIndex:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int GetViewTypeByIndex (int visibleIndex)
		{
			return global::ApiDefinition.Messaging.int_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getViewTypeByIndex:"), visibleIndex);
		}

		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public int ItemCount {
			[global::Foundation.Export ("getItemCount")]
			get {
				return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("getItemCount"));
			}
		}

		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool IsItemsSourceGrouped {
			[global::Foundation.Export ("isItemsSourceGrouped")]
			get {
				return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isItemsSourceGrouped")) != 0;
			}
		}

		public static global::ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (global::ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new global::DevExpress.iOS.ListView.DXListItemViewProviderWrapper (nativeHandle, owns);
		}
	}

	internal sealed class DXListViewDelegateWrapper : global::ObjCRuntime.BaseWrapper, global::DevExpress.iOS.ListView.IDXListViewDelegate {
		[global::Foundation.Preserve (Conditional = true)]
		public DXListViewDelegateWrapper (global::ObjCRuntime.NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		[global::Foundation.Export ("canStartDrag:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool CanStartDrag (int index)
		{
			return global::ApiDefinition.Messaging.bool_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("canStartDrag:"), index) != 0;
		}

		[global::Foundation.Export ("canDrop:to:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool CanDrop (int sourceIndex, int targetIndex)
		{
			return global::ApiDefinition.Messaging.bool_objc_msgSend_int_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("canDrop:to:"), sourceIndex, targetIndex) != 0;
		}

		[global::Foundation.Export ("drop:to:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void Drop (int sourceIndex, int targetIndex)
		{
			global::ApiDefinition.Messaging.void_objc_msgSend_int_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("drop:to:"), sourceIndex, targetIndex);
		}

		[global::Foundation.Export ("itemTap:point:view:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void ItemTap (int visibleIndex, global::CoreGraphics.CGPoint point, global::UIKit.UIView view)
		{
			if (view is null)
				throw new global::System.ArgumentNullException ("view");
			global::ApiDefinition.Messaging.void_objc_msgSend_int_CGPoint_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("itemTap:point:view:"), visibleIndex, point, view.Handle);
			global::System.GC.KeepAlive (view);
		}

		[global::Foundation.Export ("itemTapConfirmed:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void ItemTapConfirmed (int visibleIndex)
		{
			global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("itemTapConfirmed:"), visibleIndex);
		}

		[global::Foundation.Export ("itemDoubleTap:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void ItemDoubleTap (int visibleIndex)
		{
			global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("itemDoubleTap:"), visibleIndex);
		}

		[global::Foundation.Export ("itemLongPress:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void ItemLongPress (int visibleIndex)
		{
			global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("itemLongPress:"), visibleIndex);
		}

		[global::Foundation.Export ("canLoadMore")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool CanLoadMore ()
		{
			return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("canLoadMore")) != 0;
		}

		[global::Foundation.Export ("loadMore")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void LoadMore ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("loadMore"));
		}

		[global::Foundation.Export ("canPullToRefresh")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public bool CanPullToRefresh ()
		{
			return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("canPullToRefresh")) != 0;
		}

		[global::Foundation.Export ("pullToRefresh")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void PullToRefresh ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("pullToRefresh"));
		}

		[global::Foundation.Export ("layoutDidChange")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void LayoutDidChange ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("layoutDidChange"));
		}

		[global::Foundation.Export ("scrolled:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void Scrolled (global::DevExpress.iOS.ListView.DXListViewScrolledEventArgs args)
		{
			if (args is null)
				throw new global::System.ArgumentNullException ("args");
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("scrolled:"), args.Handle);
			global::System.GC.KeepAlive (args);
		}

		[global::Foundation.Export ("onAfterRebuild")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void OnAfterRebuild ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("onAfterRebuild"));
		}

		[global::Foundation.Export ("onAfterUpdateItems")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable | global::ObjCRuntime.BindingImplOptions.GeneratedCode)]
		public void OnAfterUpdateItems ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("onAfterUpdateItems"));
		}

		public static global::ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (global::ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new global::DevExpress.iOS.ListView.DXListViewDelegateWrapper (nativeHandle, owns);
		}
	}
}
