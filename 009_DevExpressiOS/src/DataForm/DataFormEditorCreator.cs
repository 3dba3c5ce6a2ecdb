/*
 * Binds the native DataFormEditorCreator protocol, through which an editor item is requested for
 * an EditorType and an index path, with a separate disposeEditors call.
 * DataFormEditorCreatorWrapper calls a native implementer by sending create:for: and
 * disposeEditors to its handle. DataFormEditorCreator is the managed base whose exported virtual
 * methods native code invokes. Both bodies throw, so a subclass has to override each one it
 * expects to receive, without calling base.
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

	sealed class DataFormEditorCreatorWrapper : BaseWrapper, IDataFormEditorCreator {
		[Preserve (Conditional = true)]
		public DataFormEditorCreatorWrapper (NativeHandle handle, bool owns)
			: base (handle, owns)
		{
		}
		
		[Export ("create:for:")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public IDXDataFormEditorItem Create (EditorType kind, NSIndexPath path)
		{
			// Rejects a null path with the parameter name before the message is sent.
			var __arg0 = path.GetNonNullHandle (nameof (path));
			// kind is sent as its native-integer enum value and path as its handle. The returned
			// handle is wrapped as IDXDataFormEditorItem with owns false, so the wrapper doesn't
			// take over the native reference; a zero handle comes back as null.
			var __ret = global::ObjCRuntime.Runtime.GetINativeObject<IDXDataFormEditorItem> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend_IntPtr_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("create:for:"), (nint) kind, __arg0), false);
			// Keeps path alive until the native call has returned.
			GC.KeepAlive (path);
			return __ret;
		}
		
		[Export ("disposeEditors")]
		[BindingImpl (global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public void DisposeEditors ()
		{
			global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("disposeEditors"));
		}
		
		public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			return new DataFormEditorCreatorWrapper ((ObjCRuntime.NativeHandle) nativeHandle, (bool) owns);
		}
		
	} /* class DataFormEditorCreatorWrapper */

	[Protocol (Name = "DataFormEditorCreator"),
	Register ("DataFormEditorCreator", true)]
	public unsafe partial class DataFormEditorCreator : NSObject, IDataFormEditorCreator {
		public override NativeHandle ClassHandle {
			get {
				return class_ptr;
			}
		}
		
		// IMPORTANT: Please do not call the base implementation of any virtual (C#) methods in this class - your code will crash at runtime if you do.

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DataFormEditorCreator ()
			: base (NSObjectFlag.Empty)
		{
			// False when a managed subclass declared outside this binding assembly is being
			// constructed.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			// Subclass instances call the native superclass init through SuperHandle, so the
			// native object is initialized as the subclass's registered class.
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DataFormEditorCreator (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DataFormEditorCreator (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}
		
		[Export ("create:for:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual IDXDataFormEditorItem Create (EditorType kind, NSIndexPath path)
		{
			// Throws when an instance without an override receives create:for:, or when an
			// override calls base.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		[Export ("disposeEditors")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual void DisposeEditors ()
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		static DataFormEditorCreator ()
		{
			// Resolves the native class by name once; ClassHandle and the init path rely on this
			// handle.
			class_ptr = class_ptr = Class.GetHandle ("DataFormEditorCreator");
		}
		
		public static new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DataFormEditorCreator ((NativeHandle) nativeHandle);
		}
		
		public static new ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			var ret = new DataFormEditorCreator ((NativeHandle) nativeHandle);
			// With owns true, the caller's reference is released once, because the new peer holds
			// its own.
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
		
	} /* class DataFormEditorCreator */
}
