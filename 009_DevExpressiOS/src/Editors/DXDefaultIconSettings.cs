/*
 * Wraps the existing Objective-C class DXDefaultIconSettings as a managed subclass of
 * DXIconSettings and adds no members of its own. Its constructors only decide whether a new native
 * object is initialized or an existing one is adopted.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;

namespace DevExpress.iOS.Editors {
	/// <summary>
	/// The true flag marks this type as a wrapper for a native class of the same name, so no new
	/// Objective-C class is registered for it.
	/// </summary>
	[Register ("DXDefaultIconSettings", true)]
	public class DXDefaultIconSettings : DXIconSettings {
		
				/// <summary>
				/// Looked up once when the type is initialized; ClassHandle returns it so the
				/// runtime allocates and identifies instances of the native class.
				/// </summary>
				[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
				static readonly NativeHandle class_ptr = Class.GetHandle ("DXDefaultIconSettings");
	
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public override NativeHandle ClassHandle {
			get { return class_ptr; }
		}[Preserve (Conditional = true)]
				[Export ("init")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public DXDefaultIconSettings () : base (NSObjectFlag.Empty)
		{
			// True only when the runtime type comes from the assembly holding the messaging
			// helpers; a subclass declared in another assembly gets false.
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				// For such a subclass, init goes through objc_msgSendSuper so the native class's
				// own initializer runs on the object allocated for the subclass.
				InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}
	
		/// <summary>
		/// Skips native initialization so a deriving constructor can call InitializeHandle with an
		/// initializer of its choosing.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDefaultIconSettings (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}
	
		/// <summary>
		/// Adopts an already existing native object, as when the runtime surfaces an instance
		/// created on the Objective-C side.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDefaultIconSettings (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		
	}
}
