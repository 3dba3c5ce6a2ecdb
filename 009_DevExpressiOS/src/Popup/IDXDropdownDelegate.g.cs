using ApiDefinition;
using DevExpress.iOS.Popup;
using Foundation;
using ObjCRuntime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using UIKit;

namespace DevExpress.iOS.Popup {
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownWillOpen", Selector = "dropdownWillOpen", ReturnType = typeof (bool))]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownDidOpen", Selector = "dropdownDidOpen")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownWillClose", Selector = "dropdownWillClose", ReturnType = typeof (bool))]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownDidClose", Selector = "dropdownDidClose")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownOpeningAnimationWillStart", Selector = "dropdownOpeningAnimationWillStart")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownOpeningAnimationDidEnd", Selector = "dropdownOpeningAnimationDidEnd")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownClosingAnimationWillStart", Selector = "dropdownClosingAnimationWillStart")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DropdownClosingAnimationDidEnd", Selector = "dropdownClosingAnimationDidEnd")]
	[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "CoerceIsOpen", Selector = "coerceIsDropdownOpen")]
	public interface IDXDropdownDelegate : INativeObject, IDisposable
	{
		///<param name="This">The target instance of the dropdownWillOpen method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static bool _DropdownWillOpen (IDXDropdownDelegate This)
		{
			var __result = Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownWillOpen"));
			GC.KeepAlive (This);
			return __result != 0;
		}

		[RequiredMember, Export ("dropdownWillOpen")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		bool DropdownWillOpen ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownDidOpen method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DropdownDidOpen (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownDidOpen"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("dropdownDidOpen")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DropdownDidOpen ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownWillClose method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static bool _DropdownWillClose (IDXDropdownDelegate This)
		{
			var __result = Messaging.bool_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownWillClose"));
			GC.KeepAlive (This);
			return __result != 0;
		}

		[RequiredMember, Export ("dropdownWillClose")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		bool DropdownWillClose ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownDidClose method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DropdownDidClose (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownDidClose"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("dropdownDidClose")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DropdownDidClose ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownOpeningAnimationWillStart method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DropdownOpeningAnimationWillStart (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownOpeningAnimationWillStart"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("dropdownOpeningAnimationWillStart")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DropdownOpeningAnimationWillStart ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownOpeningAnimationDidEnd method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DropdownOpeningAnimationDidEnd (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownOpeningAnimationDidEnd"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("dropdownOpeningAnimationDidEnd")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DropdownOpeningAnimationDidEnd ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownClosingAnimationWillStart method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DropdownClosingAnimationWillStart (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownClosingAnimationWillStart"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("dropdownClosingAnimationWillStart")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DropdownClosingAnimationWillStart ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the dropdownClosingAnimationDidEnd method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _DropdownClosingAnimationDidEnd (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("dropdownClosingAnimationDidEnd"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("dropdownClosingAnimationDidEnd")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void DropdownClosingAnimationDidEnd ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		///<param name="This">The target instance of the coerceIsDropdownOpen method.</param>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _CoerceIsOpen (IDXDropdownDelegate This)
		{
			Messaging.void_objc_msgSend (This.Handle, Selector.GetHandle ("coerceIsDropdownOpen"));
			GC.KeepAlive (This);
		}

		[RequiredMember, Export ("coerceIsDropdownOpen")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		void CoerceIsOpen ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DynamicDependency ("CoerceIsOpen()")]
		[DynamicDependency ("DropdownClosingAnimationDidEnd()")]
		[DynamicDependency ("DropdownClosingAnimationWillStart()")]
		[DynamicDependency ("DropdownDidClose()")]
		[DynamicDependency ("DropdownDidOpen()")]
		[DynamicDependency ("DropdownOpeningAnimationDidEnd()")]
		[DynamicDependency ("DropdownOpeningAnimationWillStart()")]
		[DynamicDependency ("DropdownWillClose()")]
		[DynamicDependency ("DropdownWillOpen()")]
		static IDXDropdownDelegate ()
		{
			GC.KeepAlive (null);
		}
	}

	[Protocol]
	[Register ("ApiDefinition__DevExpress_iOS_Popup_DXDropdownDelegate", false)]
	[Model]
	public abstract class DXDropdownDelegate : NSObject, IDXDropdownDelegate
	{
		[Export ("coerceIsDropdownOpen")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void CoerceIsOpen ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownClosingAnimationDidEnd")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DropdownClosingAnimationDidEnd ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownClosingAnimationWillStart")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DropdownClosingAnimationWillStart ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownDidClose")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DropdownDidClose ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownDidOpen")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DropdownDidOpen ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownOpeningAnimationDidEnd")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DropdownOpeningAnimationDidEnd ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownOpeningAnimationWillStart")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void DropdownOpeningAnimationWillStart ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownWillClose")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool DropdownWillClose ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}

		[Export ("dropdownWillOpen")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool DropdownWillOpen ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();

		}
		[Export ("init")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[DynamicDependency ("callback_79_DevExpress_iOS_Popup_DXDropdownDelegate__ctor", typeof (global::DevExpress.iOS.Popup.DXDropdownDelegate.__Registrar_Callbacks__))]
		protected DXDropdownDelegate () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = false;
			InitializeHandle ((NativeHandle) Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDropdownDelegate (NSObjectFlag t)
			: base (t)
		{
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDropdownDelegate (NativeHandle handle)
			: base (handle)
		{
			IsDirectBinding = false;
		}
			internal sealed class __Registrar_Callbacks__ {
				[System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute (EntryPoint = "callback_79_DevExpress_iOS_Popup_DXDropdownDelegate__ctor")]
				public static unsafe NativeHandle callback_79_DevExpress_iOS_Popup_DXDropdownDelegate__ctor (IntPtr pobj, IntPtr sel, byte* call_super, IntPtr* exception_gchandle)
				{
					NativeHandle rv = default (NativeHandle);
					try  {
						if (global::ObjCRuntime.Runtime.HasNSObject (pobj) != 0) {
							{*call_super = (byte) 1; rv = ((NativeHandle) pobj); }
						} else { throw global::ObjCRuntime.Runtime.CreateRuntimeException (4180, "Cannot construct an instance of the type 'DevExpress.iOS.Popup.DXDropdownDelegate' from Objective-C because the type is abstract."); }
					} catch (System.Exception ex) {
						*exception_gchandle = global::ObjCRuntime.Runtime.AllocGCHandle (ex);
				}
				return rv;
				}
			}

	}
}
