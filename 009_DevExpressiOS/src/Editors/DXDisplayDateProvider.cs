/*
 * Base class for implementing the date-provider protocol in managed code. A subclass overrides the
 * formatting method and both properties, and the Export attributes let Objective-C callers reach
 * those overrides by selector. Every member here throws, so any member left un-overridden fails
 * when it is called.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Foundation;
using ObjCRuntime;
using UIKit;
#nullable enable

namespace DevExpress.iOS.Editors {
	/// <summary>
	/// Register with false gives this type a new Objective-C class under that name instead of
	/// wrapping an existing one; Model marks it as a base for implementations.
	/// </summary>
	[Protocol]
	[Register ("ApiDefinition__DevExpress_iOS_Editors_DXDisplayDateProvider", false)]
	[Model]
	public abstract class DXDisplayDateProvider : NSObject, IDXDisplayDateProvider {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Preserve (Conditional = true)]
		[Export ("init")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDisplayDateProvider () : base (NSObjectFlag.Empty)
		{
                        // Always false, because every instance is a managed implementation, so
                        // init is always sent to the native superclass.
                        IsDirectBinding = false;

			InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXDisplayDateProvider (NSObjectFlag t) : base (t)
		{
                        IsDirectBinding = false;
		}
	
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXDisplayDateProvider (NativeHandle handle) : base (handle)
		{
                        IsDirectBinding = false;
		}
		/// <summary>
		/// The selector getFormattedText::: takes year, month and dayOfMonth in that order as its
		/// three arguments.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("getFormattedText:::")]
		public virtual string GetFormattedText (int year, int month, int dayOfMonth)
		{
			// A subclass must build the text itself; calling base throws.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
		
		/// <summary>
		/// Both accessors throw unless overridden, so an implementer has to supply its own storage
		/// or logic for the format.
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
		/// Same rule as DisplayFormat: a subclass that does not override both accessors fails when
		/// native code reads or writes the date.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NSDate Value {
			[Export ("value")]
			get {
				throw new ModelNotImplementedException ();
			}
			[Export ("setValue:")]
			set {
				throw new ModelNotImplementedException ();
			}
		}
	}
}
