/*
 * Bridges the native DXDataFormDelegate protocol to .NET in both directions.
 * DXDataFormDelegateWrapper handles native objects that implement the protocol but have no managed
 * subclass: each interface call sends the matching Objective-C selector to the wrapped handle.
 * DXDataFormDelegate is the base class that managed code subclasses. Its Export attributes map the
 * same three selectors onto virtual methods that native code invokes. Every base body throws, so
 * each method the native side may call must be overridden without calling base.
 */
namespace DevExpress.iOS.DataForm {
	using System;
	using System.ComponentModel;
	using ObjCRuntime;
	using Foundation;
	using CoreGraphics;
	using UIKit;
	using System.Runtime.Versioning;
	using Metal;

	sealed class DXDataFormDelegateWrapper : BaseWrapper, IDXDataFormDelegate {
		[Preserve (Conditional = true)]
		public DXDataFormDelegateWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("groupIsCollapsedChanged:isCollapsed:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void GroupIsCollapsedChanged (nint groupId, bool isCollapsed)
		{
			// The bool crosses the native boundary as a byte, 1 for true and 0 for false, to match
			// the BOOL argument of the selector.
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("groupIsCollapsedChanged:isCollapsed:"), groupId, isCollapsed ? (byte) 1 : (byte) 0);
		}
		
		[Export ("groupIsCollapsedChanging:isCollapsed:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void GroupIsCollapsedChanging (nint groupId, bool isCollapsed)
		{
			global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("groupIsCollapsedChanging:isCollapsed:"), groupId, isCollapsed ? (byte) 1 : (byte) 0);
		}
		
		[Export ("formSizeDidChanged:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void FormSizeDidChanged (global::UIKit.UIView dataForm)
		{
			// Throws for a null dataForm, naming the parameter, before any message is sent.
			var __arg0 = dataForm.GetNonNullHandle (nameof (dataForm));
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("formSizeDidChanged:"), __arg0);
			// Keeps dataForm reachable until the native call returns, so its handle can't be
			// released while the message is still using it.
			GC.KeepAlive (dataForm);
		}
		
		/// <summary>
		/// Factory the runtime uses to wrap an existing native handle as this interface; owns is
		/// passed straight through to BaseWrapper.
		/// </summary>
		public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DXDataFormDelegateWrapper ((ObjCRuntime.NativeHandle) nativeHandle, (bool) owns);
		}
		
	} /* class DXDataFormDelegateWrapper */

	[Protocol (Name = "DXDataFormDelegate"),
	Register ("DXDataFormDelegate", true)]
	public unsafe partial class DXDataFormDelegate : NSObject, IDXDataFormDelegate {
		public override NativeHandle ClassHandle {
			get {
				return class_ptr;
			}
		}
		
		// IMPORTANT: Please do not call the base implementation of any virtual (C#) methods in this class - your code will crash at runtime if you do.

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXDataFormDelegate ()
			: base (NSObjectFlag.Empty)
		{
			// True only when the runtime type is this binding class itself; a managed subclass
			// lives in another assembly and makes this false.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			// A plain instance sends init to itself. A subclass instance sends init to the native
			// superclass through SuperHandle instead, so the native initializer runs for the
			// subclass's own registered class.
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDataFormDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDataFormDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}
		
		[Export ("formSizeDidChanged:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual void FormSizeDidChanged (global::UIKit.UIView dataForm)
		{
			// Reached when native code calls this selector on an instance whose class doesn't
			// override the method, or when an override calls base.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[Export ("groupIsCollapsedChanged:isCollapsed:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual void GroupIsCollapsedChanged (nint groupId, bool isCollapsed)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[Export ("groupIsCollapsedChanging:isCollapsed:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual void GroupIsCollapsedChanging (nint groupId, bool isCollapsed)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		static DXDataFormDelegate ()
		{
			class_ptr = class_ptr = Class.GetHandle ("DXDataFormDelegate");
		}
		
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDataFormDelegate ((NativeHandle) nativeHandle);
		}
		
		public static new ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXDataFormDelegate ((NativeHandle) nativeHandle);
			// When owns is true, the caller's reference passes to this object. One reference is
			// released so the count stays balanced once the peer holds its own.
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
		
	} /* class DXDataFormDelegate */
}
