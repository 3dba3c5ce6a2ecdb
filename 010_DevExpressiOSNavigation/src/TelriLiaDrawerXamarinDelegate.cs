/*
 * Binds the native TelriLiaDrawerXamarinDelegate class, a subclass of TelriLiaDrawerDelegate. It
 * adds no methods of its own, so its drawer callbacks are those of the base class. Its
 * constructors repeat the base pattern: decide direct binding from the assembly of the runtime
 * type, then send init either to this object or to its superclass. Its own static constructor
 * resolves the native class by name, and ClassHandle reports that handle.
 */
namespace DevExpress.iOS.Navigation {
	using ObjCRuntime;
	using Foundation;
	using UIKit;
	using CoreGraphics;

	using System.ComponentModel;
	
	// @interface TelriLiaDrawerXamarinDelegate : TelriLiaDrawerDelegate
	[Register ("TelriLiaDrawerXamarinDelegate", true)]
	public unsafe partial class TelriLiaDrawerXamarinDelegate : TelriLiaDrawerDelegate {
		
		public override NativeHandle ClassHandle => class_ptr;
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("init")]
		public TelriLiaDrawerXamarinDelegate () : base (NSObjectFlag.Empty)
		{
			// Because base(NSObjectFlag.Empty) does not send init, this constructor sends it
			// exactly once and binds the resulting handle.
			IsDirectBinding = GetType ().Assembly == ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {

				var __handle__ = ApiDefinitions.Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init"));
				InitializeHandle (__handle__, "init");
			} else {
				// A subclass from another assembly sends init to its superclass, as in the base
				// class.
				var __handle__ = ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init"));
				InitializeHandle (__handle__, "init");
			}
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected TelriLiaDrawerXamarinDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinitions.Messaging.this_assembly;
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal TelriLiaDrawerXamarinDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinitions.Messaging.this_assembly;
		}
		
		static TelriLiaDrawerXamarinDelegate ()
		{
			// Resolved by name once, separately from the base class lookup.
			class_ptr = Class.GetHandle ("TelriLiaDrawerXamarinDelegate");
		}
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle){
			return new TelriLiaDrawerXamarinDelegate (nativeHandle);
		}
		public static new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns){
			var ret = new TelriLiaDrawerXamarinDelegate (nativeHandle);
			// As in the base class, the reference handed over when owns is true is released once
			// the managed peer exists.
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
	}
}
