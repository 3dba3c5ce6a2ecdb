/*
 * Binds the native Objective-C class DXAutoCompleteTokenEdit to C# by sending each call to the
 * native object through objc_msgSend with the matching selector. Every constructor sets
 * IsDirectBinding first, so later calls know whether to send straight to the object or to its
 * superclass, which is what managed subclasses need. The weak inputEditor property is read and
 * written natively, and the last value seen is also held in a managed field. Static members return
 * UIAppearance proxies, and the two factory methods let the runtime wrap native handles it already
 * has.
 */
using System;
using System.Security;
using CoreGraphics;
using ObjCRuntime;
using Foundation;
using UIKit;

namespace DevExpress.iOS.Editors {
	[Register("DXAutoCompleteTokenEdit", true)]
	public partial class DXAutoCompleteTokenEdit : DXAutocompleteEdit, INSObjectFactory, INativeObject {
		/// <summary>
		/// The runtime uses this to dispatch native calls; it returns the class pointer resolved
		/// once by the static constructor.
		/// </summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// Looks up the native class by its registered name once, before any instance or static
		/// member uses class_ptr.
		/// </summary>
		static DXAutoCompleteTokenEdit() {
			class_ptr = global::ObjCRuntime.Class.GetHandle("DXAutoCompleteTokenEdit");
		}

		[Export("init")]
		public DXAutoCompleteTokenEdit() : base(NSObjectFlag.Empty) {
			// This is true only when the runtime type is declared in the binding assembly; a
			// managed subclass from another assembly is false and so goes through
			// objc_msgSendSuper.
			IsDirectBinding = GetType().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle(global::ApiDefinition.Messaging.IntPtr_objc_msgSend(this.Handle, global::ObjCRuntime.Selector.GetHandle("init")), "init");
			} else {
				InitializeHandle(global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, global::ObjCRuntime.Selector.GetHandle("init")), "init");
			}
		}

		/// <summary>
		/// The designated initializer for restoring the view from an archive; the coder's handle is
		/// passed to the native initWithCoder:.
		/// </summary>
		[DesignatedInitializer]
		[Export("initWithCoder:")]
		public DXAutoCompleteTokenEdit(NSCoder coder) : base(NSObjectFlag.Empty) {
			IsDirectBinding = GetType().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle(global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr(this.Handle, global::ObjCRuntime.Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle(global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr(this.SuperHandle, global::ObjCRuntime.Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Only the coder's raw handle reaches native code, so this keeps the managed coder
			// reachable until the native call has returned.
			GC.KeepAlive(coder);
		}
		/// <summary>
		/// Builds the wrapper without sending any native init, which leaves handle setup to the
		/// derived constructor.
		/// </summary>
		protected DXAutoCompleteTokenEdit(NSObjectFlag t) : base(t) {
			IsDirectBinding = GetType().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps an existing native object; the factory methods below use it.
		/// </summary>
		protected internal DXAutoCompleteTokenEdit(NativeHandle handle) : base(handle) {
			IsDirectBinding = GetType().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[Export("didInnerEditorFocusChanged:")]
		public virtual void DidInnerEditorFocusChanged(bool focused) {
			if (IsDirectBinding) {
				// The bool is marshalled as a byte, with 1 for true and 0 for false.
				global::ApiDefinition.Messaging.void_objc_msgSend_bool(this.Handle, global::ObjCRuntime.Selector.GetHandle("didInnerEditorFocusChanged:"), focused ? (byte)1 : (byte)0);
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool(this.SuperHandle, global::ObjCRuntime.Selector.GetHandle("didInnerEditorFocusChanged:"), focused ? (byte)1 : (byte)0);
			}
		}
		/// <summary>
		/// A typed view of WeakInputEditor; the getter returns null when the native object is not a
		/// DXTokensInputEditor.
		/// </summary>
		public DXTokensInputEditor InputEditor {
			get { return WeakInputEditor as DXTokensInputEditor; }
			set {
				NSObject nSvalue = value;
				// Rejects a non-null value whose conversion to NSObject gives null, so a failed
				// conversion never silently clears the editor.
				if (value != null && nSvalue == null) {
					throw new ArgumentException("The object passed of type "
						+ value.GetType() + " does not derive from NSObject");
				}
				WeakInputEditor = nSvalue;
			}
		}
		/// <summary>
		/// Weak semantics mean the native side does not keep the editor alive, so each read and
		/// write also stores it in a managed backing field.
		/// </summary>
		public virtual NSObject WeakInputEditor {
			[Export("inputEditor", ArgumentSemantic.Weak)]
			get {
				NSObject ret;
				if (IsDirectBinding) {
					ret = global::ObjCRuntime.Runtime.GetNSObject(global::ApiDefinition.Messaging.NativeHandle_objc_msgSend(this.Handle, global::ObjCRuntime.Selector.GetHandle("inputEditor")), false);
				} else {
					ret = global::ObjCRuntime.Runtime.GetNSObject(global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper(this.SuperHandle, global::ObjCRuntime.Selector.GetHandle("inputEditor")), false);
				}
				// Runs after every read and write, so the wrapper is flagged whenever the cached
				// editor may have changed.
				MarkDirty();
				__mt_WeakInputEditor_var = ret;
				return ret;
			}
			[Export("setInputEditor:", ArgumentSemantic.Weak)]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(this.Handle, global::ObjCRuntime.Selector.GetHandle("setInputEditor:"), value.GetHandle());
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle(this.SuperHandle, global::ObjCRuntime.Selector.GetHandle("setInputEditor:"), value.GetHandle());
				}
				// Keeps the managed value alive until setInputEditor: has received its handle.
				GC.KeepAlive(value);
				MarkDirty();
				__mt_WeakInputEditor_var = value;
			}
		}
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			// The cached editor is cleared only once base disposal has released the native handle.
			if (Handle == IntPtr.Zero) {
				__mt_WeakInputEditor_var = default(NSObject);
			}
		}
		/// <summary>
		/// Hides the base Appearance so callers get the token-edit proxy type. For example,
		/// Appearance built from class_ptr styles every instance of this class.
		/// </summary>
		public static new DXAutoCompleteTokenEditAppearance Appearance {
			get {
				return new DXAutoCompleteTokenEditAppearance(global::ApiDefinition.Messaging.IntPtr_objc_msgSend(class_ptr, global::ObjCRuntime.Selector.GetHandle("appearance")));
			}
		}

		/// <summary>
		/// Builds the proxy from T's own class handle, so styling applies to that subclass rather
		/// than to this class.
		/// </summary>
		public static new DXAutoCompleteTokenEditAppearance GetAppearance<T>() where T: DXAutoCompleteTokenEdit {
			return new DXAutoCompleteTokenEditAppearance(global::ApiDefinition.Messaging.IntPtr_objc_msgSend(global::ObjCRuntime.Class.GetHandle(typeof(T)), global::ObjCRuntime.Selector.GetHandle("appearance")));
		}

		public static new DXAutoCompleteTokenEditAppearance AppearanceWhenContainedIn(params Type[] containers) {
			return new DXAutoCompleteTokenEditAppearance(global::UIKit.UIAppearance.GetAppearance(class_ptr, containers));
		}

		public static new DXAutoCompleteTokenEditAppearance GetAppearance(UITraitCollection traits) {
			return new DXAutoCompleteTokenEditAppearance(global::UIKit.UIAppearance.GetAppearance(class_ptr, traits));
		}

		public static new DXAutoCompleteTokenEditAppearance GetAppearance(UITraitCollection traits, params Type[] containers) {
			return new DXAutoCompleteTokenEditAppearance(global::UIKit.UIAppearance.GetAppearance(class_ptr, traits, containers));
		}

		public static new DXAutoCompleteTokenEditAppearance GetAppearance<T>(UITraitCollection traits) where T: DXAutoCompleteTokenEdit {
			return new DXAutoCompleteTokenEditAppearance(global::UIKit.UIAppearance.GetAppearance(global::ObjCRuntime.Class.GetHandle(typeof(T)), traits));
		}

		public static new DXAutoCompleteTokenEditAppearance GetAppearance<T>(UITraitCollection traits, params Type[] containers) where T: DXAutoCompleteTokenEdit {
			return new DXAutoCompleteTokenEditAppearance(global::UIKit.UIAppearance.GetAppearance(global::ObjCRuntime.Class.GetHandle(typeof(T)), traits, containers));
		}

		public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
			return new DXAutoCompleteTokenEdit(nativeHandle);
		}

		/// <summary>
		/// If owns is true, the runtime is asked to release the object once after wrapping, which
		/// balances the reference the caller handed over.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			DXAutoCompleteTokenEdit obj = new DXAutoCompleteTokenEdit(nativeHandle);
			if (obj != null && owns) {
				global::ObjCRuntime.Runtime.TryReleaseINativeObject(obj);
			}
			return obj;
		}

		/// <summary>
		/// Typed appearance proxy; it adds no members of its own and inherits the styling surface
		/// from the autocomplete edit proxy.
		/// </summary>
		public new class DXAutoCompleteTokenEditAppearance : DXAutocompleteEdit.DXAutocompleteEditAppearance, INSObjectFactory, INativeObject {
			protected internal DXAutoCompleteTokenEditAppearance(nint handle) : base(handle) {}

			public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
				return new DXAutoCompleteTokenEditAppearance(nativeHandle);
			}

			public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
				DXAutoCompleteTokenEditAppearance obj = new DXAutoCompleteTokenEditAppearance(nativeHandle);
				if (obj != null && owns) {
					global::ObjCRuntime.Runtime.TryReleaseINativeObject(obj);
				}
				return obj;
			}
		}
	}
}
