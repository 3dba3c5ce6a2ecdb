/*
 * Exposes a native autocomplete editor to C# as a bound subclass of DXItemsEditBase, where each
 * property, method and constructor sends the matching Objective-C selector to the native object.
 * Each instance call picks one of two paths through IsDirectBinding. It sends to Handle when the
 * object's type comes from the binding assembly, and to SuperHandle when it is a managed subclass
 * from elsewhere. The static constructor resolves class_ptr once, and ClassHandle and the static
 * appearance accessors read it. The weak delegate is cached in a managed field, and Dispose clears
 * that field once the native handle is gone.
 */
using System;
using System.ComponentModel;
using ApiDefinition;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors {
	[Register ("DXAutocompleteEdit", true)]
	public partial class DXAutocompleteEdit : DXItemsEditBase {
		/// <summary>
		/// Returns the native class looked up by name in the static constructor, so every instance
		/// of this type reports the same class handle.
		/// </summary>
		public override NativeHandle ClassHandle { get { return class_ptr; } }

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("init")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public DXAutocompleteEdit () : base (NSObjectFlag.Empty)
		{
			// True only when the runtime type is declared in the binding assembly. A managed
			// subclass from another assembly gets false, so its calls go through objc_msgSendSuper
			// to the native superclass implementation instead of being dispatched back to its own
			// exported overrides.
			IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				// The base constructor ran with NSObjectFlag.Empty and did no initialization, so
				// init is sent here and InitializeHandle binds the handle it returns to this
				// object.
				InitializeHandle (Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init")), "init");
				return;
			}
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DesignatedInitializer]
		[Export ("initWithCoder:")]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public DXAutocompleteEdit (NSCoder coder) : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				// Reading coder.Handle throws NullReferenceException when coder is null, before
				// any message is sent.
				InitializeHandle (Messaging.IntPtr_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_IntPtr (SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Keeps coder reachable until the native call has finished, because only its raw
			// handle was passed.
			GC.KeepAlive (coder);
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXAutocompleteEdit (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXAutocompleteEdit (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
		}

		[Export ("handleItemSelected")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void HandleItemSelected ()
		{
			// Forwards the selection notification to the native editor and returns nothing to the
			// caller.
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("handleItemSelected"));
			} else {
				Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("handleItemSelected"));
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool IsLoadingInProgress {
			[Export ("loadingInProgress")]
			get {
				bool _retval;
				if (IsDirectBinding) {
					// The native BOOL arrives as a byte, so any nonzero value reads as true.
					_retval = Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("loadingInProgress")) != 0;
				} else {
					_retval = Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("loadingInProgress")) != 0;
				}
				return _retval;
			}
			[Export ("setLoadingInProgress:")]
			set {
				if (IsDirectBinding) {
					// The bool is passed as a byte, 1 for true and 0 for false.
					Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setLoadingInProgress:"), value ? (byte) 1 : (byte) 0);
				} else {
					Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setLoadingInProgress:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool LoadingProgressAutoMode {
			[Export ("loadingProgressAutoMode")]
			get {
				bool _retval;
				if (IsDirectBinding) {
					_retval = Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("loadingProgressAutoMode")) != 0;
				} else {
					_retval = Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("loadingProgressAutoMode")) != 0;
				}
				return _retval;
			}
			[Export ("setLoadingProgressAutoMode:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setLoadingProgressAutoMode:"), value ? (byte) 1 : (byte) 0);
				} else {
					Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setLoadingProgressAutoMode:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string NoResultsFoundText {
			[Export ("noResultsFoundText")]
			get {
				string _retval;
				if (IsDirectBinding) {
					// Passing false leaves the native string's reference untouched, and a nil
					// native string gives null.
					_retval = CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("noResultsFoundText")), false);
				} else {
					_retval = CFString.FromHandle (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("noResultsFoundText")), false);
				}
				return _retval;
			}
			[Export ("setNoResultsFoundText:")]
			set {
				// A temporary native string is created for the call and released right after it,
				// so the native setter has to retain or copy it to keep it.
				NativeHandle arg0 = CFString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setNoResultsFoundText:"), arg0);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setNoResultsFoundText:"), arg0);
				}
				CFString.ReleaseNative (arg0);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXIconSettings SearchIcon {
			[Export ("searchIcon")]
			get {
				DXIconSettings _retval;
				if (IsDirectBinding) {
					_retval = Runtime.GetNSObject<DXIconSettings> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("searchIcon")), false);
				} else {
					_retval = Runtime.GetNSObject<DXIconSettings> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("searchIcon")), false);
				}
				return _retval;
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXIconMode SearchIconVisibility {
			[Export ("searchIconVisibility")]
			get {
				DXIconMode _retval;
				if (IsDirectBinding) {
					// The native integer is widened to long and cast to the enum, so a native
					// value of 2 becomes (DXIconMode)2 even if no member has that value.
					_retval = (DXIconMode) (long) Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("searchIconVisibility"));
				} else {
					_retval = (DXIconMode) (long) Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("searchIconVisibility"));
				}
				return _retval;
			}
			[Export ("setSearchIconVisibility:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setSearchIconVisibility:"), (nint) ((long) value));
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setSearchIconVisibility:"), (nint) ((long) value));
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor WaitIndicatorColor {
			// The managed name differs from the selector: get and set map to
			// activityIndicatorColor and setActivityIndicatorColor:.
			[Export ("activityIndicatorColor")]
			get {
				UIColor _retval;
				if (IsDirectBinding) {
					_retval = Runtime.GetNSObject<UIColor> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("activityIndicatorColor")), false);
				} else {
					_retval = Runtime.GetNSObject<UIColor> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("activityIndicatorColor")), false);
				}
				return _retval;
			}
			[Export ("setActivityIndicatorColor:")]
			set {
				// GetNonNullHandle throws ArgumentNullException for a null color, so this setter
				// rejects null even though the getter can return null.
				var handle = value.GetNonNullHandle (nameof (value));
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setActivityIndicatorColor:"), handle);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setActivityIndicatorColor:"), handle);
				}
				GC.KeepAlive (value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual IDXAutocompleteEditDelegate WeakDelegate {
			// The native side holds the delegate weakly. The getter wraps whatever native object
			// is there as IDXAutocompleteEditDelegate, caches it in __mt_WeakDelegate_var and
			// calls MarkDirty, so the managed delegate stays reachable for as long as this editor
			// does.
			[Export ("delegate", ArgumentSemantic.Weak)]
			get {
				IDXAutocompleteEditDelegate _retval;
				if (IsDirectBinding) {
					_retval = Runtime.GetINativeObject<IDXAutocompleteEditDelegate> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("delegate")), false);
				} else {
					_retval = Runtime.GetINativeObject<IDXAutocompleteEditDelegate> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("delegate")), false);
				}
				this.MarkDirty ();
				__mt_WeakDelegate_var = _retval;
				return _retval;
			}
			[Export ("setDelegate:", ArgumentSemantic.Weak)]
			set {
				// GetHandle gives a zero handle for null, so assigning null clears the native
				// delegate and the cached field.
				var handle = value.GetHandle ();
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDelegate:"), handle);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDelegate:"), handle);
				}
				GC.KeepAlive (value);
				this.MarkDirty ();
				__mt_WeakDelegate_var = value;
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
			// Once disposal has released the native object, the cached delegate reference is
			// dropped so it no longer keeps the delegate alive.
			if (Handle == IntPtr.Zero) {
				__mt_WeakDelegate_var = null;
			}
		}

		public static DXAutocompleteEditAppearance Appearance {
			get {
				// Sends appearance to this class, so the proxy affects every DXAutocompleteEdit,
				// subclasses included.
				return new DXAutocompleteEditAppearance (Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance")));
			}
		}


		public static DXAutocompleteEditAppearance GetAppearance<T> () where T : DXAutocompleteEdit
		{
			// Sends appearance to T's native class, so the proxy affects only instances of T and
			// its subclasses.
			return new DXAutocompleteEditAppearance (Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
		}


		public static DXAutocompleteEditAppearance AppearanceWhenContainedIn (params Type [] containers)
		{
			// The proxy applies only to editors placed inside views of the given container types.
			return new DXAutocompleteEditAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}

		/// <summary>
		/// The proxy applies only while the editor's trait collection matches traits.
		/// </summary>
		public static DXAutocompleteEditAppearance GetAppearance (UITraitCollection traits)
		{
			return new DXAutocompleteEditAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}

		public static DXAutocompleteEditAppearance GetAppearance (UITraitCollection traits, params Type[] containers)
		{
			return new DXAutocompleteEditAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}


		public static DXAutocompleteEditAppearance GetAppearance<T> (UITraitCollection traits) where T : DXAutocompleteEdit
		{
			return new DXAutocompleteEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}

		public static DXAutocompleteEditAppearance GetAppearance<T> (UITraitCollection traits, params Type[] containers) where T : DXAutocompleteEdit
		{
			return new DXAutocompleteEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}

		/// <summary>
		/// Runs once before first use of the type, so class_ptr is set before any constructor,
		/// ClassHandle or appearance accessor reads it.
		/// </summary>
		static DXAutocompleteEdit ()
		{
			class_ptr = Class.GetHandle ("DXAutocompleteEdit");
		}


		/// <summary>
		/// Wraps an appearance proxy handle, so style properties set through it and its base class
		/// reach the native proxy.
		/// </summary>
		public class DXAutocompleteEditAppearance : DXItemsEditBaseAppearance {
			protected internal DXAutocompleteEditAppearance (IntPtr handle) : base (handle) {}

		}
	}
}
