/*
 * Binds the native TelriLiaDrawerDelegate protocol class so managed code can subclass it and
 * receive drawer state callbacks. Each constructor decides whether the instance is a direct
 * binding, meaning its runtime type comes from this binding assembly, or a subclass defined
 * elsewhere. In every method, that flag picks whether the selector goes to this object's handle or
 * to its superclass. The static constructor looks up the native class handle once, and ClassHandle
 * returns it.
 */
namespace DevExpress.iOS.Navigation {
	using ObjCRuntime;
	using Foundation;
	using UIKit;
	using CoreGraphics;

	using System.ComponentModel;
	using System;
	
	// @protocol TelriLiaDrawerDelegate
	[Protocol]
	[Register ("TelriLiaDrawerDelegate", true)]
	public partial class TelriLiaDrawerDelegate : NSObject, ITelriLiaDrawerDelegate {
		
		public override NativeHandle ClassHandle => class_ptr;
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("init")]
		public TelriLiaDrawerDelegate () : base (NSObjectFlag.Empty)
		{
			// A subclass from another assembly messages its superclass instead, which keeps the
			// call from dispatching back into its own override.
			IsDirectBinding = GetType ().Assembly == ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {

				var __handle__ = ApiDefinitions.Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init"));
				InitializeHandle (__handle__, "init");
			} else {
				var __handle__ = ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init"));
				InitializeHandle (__handle__, "init");
			}
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected TelriLiaDrawerDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinitions.Messaging.this_assembly;
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal TelriLiaDrawerDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinitions.Messaging.this_assembly;
		}
		
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("drawerDidChangeState:")]
		public virtual void DrawerDidChangeState (TelriLiaDrawer drawer)
		{
			// A null drawer fails here, before any message is sent.
			var arg0 = drawer.GetNonNullHandle (nameof (drawer));

			if (IsDirectBinding) {
				ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("drawerDidChangeState:"), arg0);
			} else {
				ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("drawerDidChangeState:"), arg0);
			}
			GC.KeepAlive (drawer);
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("drawerWillStartChangeState:toOpened:")]
		public virtual bool DrawerWillStartOpening (TelriLiaDrawer drawer, bool opened)
		{
			var arg0 = drawer.GetNonNullHandle (nameof (drawer));

			bool ret;
			if (IsDirectBinding) {
				// The bool travels as a byte, and any nonzero reply counts as true; for example,
				// opened = true sends 1, and a reply of 1 returns true.
				ret = ApiDefinitions.Messaging.bool_objc_msgSend_NativeHandle_bool (this.Handle, Selector.GetHandle ("drawerWillStartChangeState:toOpened:"), arg0, opened ? (byte) 1 : (byte) 0) != 0;
			} else {
				ret = ApiDefinitions.Messaging.bool_objc_msgSendSuper_NativeHandle_bool (this.SuperHandle, Selector.GetHandle ("drawerWillStartChangeState:toOpened:"), arg0, opened ? (byte) 1 : (byte) 0) != 0;
			}
			// Keeps the drawer reachable until the native call has returned.
			GC.KeepAlive (drawer);
			return ret;
		}
		
		static TelriLiaDrawerDelegate ()
		{
			// Resolved by name once, before the first instance is created.
			class_ptr = Class.GetHandle ("TelriLiaDrawerDelegate");
		}
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle){
			return new TelriLiaDrawerDelegate (nativeHandle);
		}
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			var ret = new TelriLiaDrawerDelegate (nativeHandle);
			// When owns is true, the reference the caller handed over is released after the
			// managed peer exists.
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
	}
}
