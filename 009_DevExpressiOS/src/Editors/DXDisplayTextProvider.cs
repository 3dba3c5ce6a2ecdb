/*
 * Base class for implementing the text-provider protocol in managed code. A subclass overrides the
 * three properties, and their Export attributes expose those overrides to Objective-C callers by
 * selector. Every member throws here, so nothing can be inherited as working behaviour.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Foundation;
using ObjCRuntime;
using UIKit;
#nullable enable

namespace DevExpress.iOS.Editors {
	/// <summary>
	/// The false flag creates a new Objective-C class under this name rather than wrapping a native
	/// one, and Model marks the type as a base for implementations.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinition__DevExpress_iOS_Editors_DXDisplayTextProvider", false)]
	[Model]
	public abstract class DXDisplayTextProvider : NSObject, IDXDisplayTextProvider {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Preserve (Conditional = true)]
		[Export ("init")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDisplayTextProvider () : base (NSObjectFlag.Empty)
		{
                        // Always false for this type, so init always goes to the native superclass
                        // instead of to the object's own class.
                        IsDirectBinding = false;

			InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDisplayTextProvider (NSObjectFlag t) : base (t)
		{
                        IsDirectBinding = false;
		}
	
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDisplayTextProvider (NativeHandle handle) : base (handle)
		{
                        IsDirectBinding = false;
		}
		/// <summary>
		/// Throws from both accessors unless a subclass overrides them.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string DisplayFormat {
			[Export ("displayFormat")]
			get {
				throw new ModelNotImplementedException ();
			}
			[Export ("setDisplayFormat:")]
			set {
				throw new ModelNotImplementedException ();
			}
		}
		
		/// <summary>
		/// Exported with a getter only, so native code can read the result but never assign it; an
		/// override decides how it is derived.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string FormattedText {
			[Export ("formattedText")]
			get {
				throw new ModelNotImplementedException ();
			}
		}
		
		/// <summary>
		/// The plain text and its format are separate settable values; both accessors throw unless
		/// overridden.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Text {
			[Export ("text")]
			get {
				throw new ModelNotImplementedException ();
			}
			[Export ("setText:")]
			set {
				throw new ModelNotImplementedException ();
			}
		}
	}
}
