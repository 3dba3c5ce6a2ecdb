/*
 * Wraps a native Objective-C layout object so managed code can read and set three per-editor
 * layout values: an index within a row, a row span, and whether a line break follows. Each
 * accessor sends the matching selector to the native object. It uses objc_msgSend on the instance
 * handle or objc_msgSendSuper on the superclass handle, chosen by IsDirectBinding, which every
 * constructor sets. The static factory methods let the runtime build a wrapper around an existing
 * native handle.
 */
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.DataForm {
	/// <summary>
	/// The second argument marks this type as a wrapper around an existing Objective-C class of
	/// this name, rather than a new class to register.
	/// </summary>
	[Register("DataFormEditorLayoutInfo", true)]
	public class DataFormEditorLayoutInfo : NSObject, INSObjectFactory {
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected internal DataFormEditorLayoutInfo(NativeHandle handle) : base(handle) {
			// This is true only when the runtime type comes from the binding assembly. Subclasses
			// from other assemblies message the superclass instead, so an overridden member that
			// calls base does not dispatch back into itself.
			IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle("DataFormEditorLayoutInfo");
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("init")]
		public DataFormEditorLayoutInfo () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = this.GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// The native init may return a different pointer than the one allocated, so
				// InitializeHandle adopts whatever comes back.
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected DataFormEditorLayoutInfo(NSObjectFlag t) : base(t) {
			IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		[Export("indexInRow")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int IndexInRow {
			get {
				if (IsDirectBinding) {
					// The value is passed straight through from the native getter, with no range
					// check on the managed side.
					return global::ApiDefinition.Messaging.int_objc_msgSend(this.Handle, Selector.GetHandle("indexInRow"));
				} else {
					return global::ApiDefinition.Messaging.int_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("indexInRow"));
				}
			}
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int(this.Handle, Selector.GetHandle("setIndexInRow:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int(this.SuperHandle, Selector.GetHandle("setIndexInRow:"), value);
				}
			}
		}
		[Export("lineBreakAfter")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool LineBreakAfter {
			get {
				if (IsDirectBinding) {
					// A native BOOL comes back as a byte, so any nonzero value reads as true.
					return global::ApiDefinition.Messaging.bool_objc_msgSend(this.Handle, Selector.GetHandle("lineBreakAfter")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("lineBreakAfter")) != 0;
				}
			}
			set {
				if (IsDirectBinding) {
					// The bool is narrowed to 1 or 0 to match the native BOOL argument.
					global::ApiDefinition.Messaging.void_objc_msgSend_bool(this.Handle, Selector.GetHandle("setLineBreakAfter:"), value ? (byte)1 : (byte)0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool(this.SuperHandle, Selector.GetHandle("setLineBreakAfter:"), value ? (byte)1 : (byte)0);
				}
			}
		}
		[Export("rowSpan")]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int RowSpan {
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.int_objc_msgSend(this.Handle, Selector.GetHandle("rowSpan"));
				} else {
					return global::ApiDefinition.Messaging.int_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("rowSpan"));
				}
			}
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int(this.Handle, Selector.GetHandle("setRowSpan:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int(this.SuperHandle, Selector.GetHandle("setRowSpan:"), value);
				}
			}
		}
		/// <summary>
		/// The runtime calls this when it needs a managed wrapper for a native handle it already
		/// holds.
		/// </summary>
		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DataFormEditorLayoutInfo (nativeHandle);
		}

		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			DataFormEditorLayoutInfo ret = new DataFormEditorLayoutInfo (nativeHandle);
			// When owns is true, one native reference is released after wrapping. When owns is
			// false, nothing is released.
			if (ret != null && owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
	}
}
