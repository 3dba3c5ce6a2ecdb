/*
 * Binds the native DXDataFormEditorDelegate protocol, which reports an editor's value changes and
 * focus changes, in both directions. DXDataFormEditorDelegateWrapper relays ValueChanged and
 * FocusChanged to a native implementer by sending their selectors to its handle.
 * DXDataFormEditorDelegate is a UIView subclass whose exported virtual methods native code calls;
 * their base bodies throw, so subclasses must override them without calling base. Its static
 * appearance members return UIAppearance proxies, wrapped in the nested appearance class, that
 * style this view class or a chosen subclass.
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

	sealed class DXDataFormEditorDelegateWrapper : BaseWrapper, IDXDataFormEditorDelegate {
		[Preserve (Conditional = true)]
		public DXDataFormEditorDelegateWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("valueChangedForEditor:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void ValueChanged (global::UIKit.UIView editor)
		{
			// editor must be non-null; GetNonNullHandle throws with the parameter name before
			// anything reaches native code.
			var __arg0 = editor.GetNonNullHandle (nameof (editor));
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("valueChangedForEditor:"), __arg0);
			// Holds editor alive until the message returns, so its handle stays valid for the
			// whole call.
			GC.KeepAlive (editor);
		}
		
		[Export ("editor:changedFocusedTo:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void FocusChanged (global::UIKit.UIView editor, bool isFocused)
		{
			var __arg0 = editor.GetNonNullHandle (nameof (editor));
			// The arguments go in selector order: the editor handle first, then isFocused as a
			// byte, 1 or 0.
			global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("editor:changedFocusedTo:"), __arg0, isFocused ? (byte) 1 : (byte) 0);
			GC.KeepAlive (editor);
		}
		
		/// <summary>
		/// Runtime factory that wraps a native implementer's handle, with owns forwarded to
		/// BaseWrapper.
		/// </summary>
		public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DXDataFormEditorDelegateWrapper ((ObjCRuntime.NativeHandle) nativeHandle, (bool) owns);
		}
		
	} /* class DXDataFormEditorDelegateWrapper */

	[Protocol (Name = "DXDataFormEditorDelegate"),
	Register ("DXDataFormEditorDelegate", true)]
	public unsafe partial class DXDataFormEditorDelegate : UIView, IDXDataFormEditorDelegate {
		public override NativeHandle ClassHandle {
			get {
				return class_ptr;
			}
		}
		
		// IMPORTANT: Please do not call the base implementation of any virtual (C#) methods in this class - your code will crash at runtime if you do.

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXDataFormEditorDelegate ()
			: base (NSObjectFlag.Empty)
		{
			// False for any managed subclass, because the subclass is declared outside this
			// binding assembly.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			// Direct instances send the initializer to themselves. Subclass instances route it
			// through SuperHandle so the native superclass initializer runs for the subclass's
			// registered class.
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Decoding initializer, used when the view is unarchived; coder is dereferenced for its
		/// Handle, so it must not be null.
		/// </summary>
		[DesignatedInitializer]
		[Export ("initWithCoder:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public DXDataFormEditorDelegate (NSCoder coder)
			: base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Keeps coder reachable until the native initializer has finished reading from it.
			GC.KeepAlive (coder);
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDataFormEditorDelegate (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDataFormEditorDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}
		
		[Export ("editor:changedFocusedTo:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual void FocusChanged (global::UIKit.UIView editor, bool isFocused)
		{
			// Throws if native code calls focus changes on a class that doesn't override this, or
			// if an override calls base.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[Export ("valueChangedForEditor:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual void ValueChanged (global::UIKit.UIView editor)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		public static DXDataFormEditorDelegateAppearance Appearance {
			get {
				// Sends appearance to this class's native class, so settings on the proxy apply to
				// instances of this class and its subclasses. Each read wraps a new proxy object.
				return new DXDataFormEditorDelegateAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("appearance")));
			}
		}
		
		public static DXDataFormEditorDelegateAppearance GetAppearance<T>() where T : DXDataFormEditorDelegate
		{
			// Uses the native class registered for T instead, so the proxy styles only T and its
			// subclasses.
			return new DXDataFormEditorDelegateAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (ObjCRuntime.Class.GetHandle (typeof (T)), ObjCRuntime.Selector.GetHandle ("appearance")));
		}
		
		static new public DXDataFormEditorDelegateAppearance AppearanceWhenContainedIn (params global::System.Type[] containers)
		{
			// The returned proxy only affects instances placed inside views of the listed
			// container types.
			return new DXDataFormEditorDelegateAppearance (global::UIKit.UIAppearance.GetAppearance (class_ptr, containers));
		}
		
		static new public DXDataFormEditorDelegateAppearance GetAppearance (global::UIKit.UITraitCollection traits)
		{
			// The proxy's settings apply only where the view's traits match traits.
			return new DXDataFormEditorDelegateAppearance (global::UIKit.UIAppearance.GetAppearance (class_ptr, traits));
		}
		
		static new public DXDataFormEditorDelegateAppearance GetAppearance (global::UIKit.UITraitCollection traits, params global::System.Type[] containers)
		{
			// Combines both filters: the settings apply only when the traits match and the view
			// sits inside the listed containers.
			return new DXDataFormEditorDelegateAppearance (global::UIKit.UIAppearance.GetAppearance (class_ptr, traits, containers));
		}
		
		static new public DXDataFormEditorDelegateAppearance GetAppearance<T>(global::UIKit.UITraitCollection traits) where T : DXDataFormEditorDelegate
		{
			return new DXDataFormEditorDelegateAppearance (global::UIKit.UIAppearance.GetAppearance (ObjCRuntime.Class.GetHandle (typeof (T)), traits));
		}
		
		static new public DXDataFormEditorDelegateAppearance GetAppearance<T>(global::UIKit.UITraitCollection traits, params global::System.Type[] containers) where T : DXDataFormEditorDelegate
		{
			return new DXDataFormEditorDelegateAppearance (global::UIKit.UIAppearance.GetAppearance (ObjCRuntime.Class.GetHandle (typeof (T)), traits, containers));
		}

		static DXDataFormEditorDelegate ()
		{
			class_ptr = class_ptr = Class.GetHandle ("DXDataFormEditorDelegate");
		}
		
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDataFormEditorDelegate ((NativeHandle) nativeHandle);
		}
		
		public static new ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXDataFormEditorDelegate ((NativeHandle) nativeHandle);
			// When owns is true, one reference is released to balance the one the caller handed
			// over.
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}

		/// <summary>
		/// Wraps a native appearance proxy handle. Inheriting UIViewAppearance exposes the UIView
		/// appearance properties on it.
		/// </summary>
		public new class DXDataFormEditorDelegateAppearance : UIView.UIViewAppearance {
			protected internal DXDataFormEditorDelegateAppearance (nint handle) : base (handle)
			{
			}
			public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
			{
				return new DXDataFormEditorDelegateAppearance ((nint) nativeHandle);
			}
			
			public static new ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
			{
				// Same ownership rule as the outer class: with owns true, the extra reference
				// handed over is released once.
				var ret = new DXDataFormEditorDelegateAppearance ((nint) nativeHandle);
				if (ret is not null && owns)
					Runtime.TryReleaseINativeObject (ret);
				return ret;
			}

		} /* class DXDataFormEditorDelegateAppearance */
	} /* class DXDataFormEditorDelegate */

}
