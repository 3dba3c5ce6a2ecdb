/*
 * Exposes a native tab-control view, registered under the Objective-C class name
 * DXTabControlUIView, to managed code. Each exported property and constructor forwards to a native
 * selector. When the managed type belongs to this binding, the message goes straight to the
 * object; for subclasses from other assemblies, it goes through SuperHandle to the bound class's
 * implementation. The native side holds the data source and delegate weakly, so their managed
 * objects are cached in fields until disposal. Events and the tap callback attach through an
 * internal delegate object, and the static members return UIAppearance proxies.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreAnimation;
using CoreGraphics;
using CoreMedia;
using CoreVideo;
using Security;
namespace DevExpress.iOS.Navigation {
	[Register ("DXTabControlUIView", true)]
	public partial class DXTabControlUIView : UIView, INSObjectFactory {
		/// <summary>
		/// Holds the managed data source last read or written. The native property is weak, so this
		/// field is what keeps the managed object from being collected while the view uses it.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		object __mt_DataSource_var;
		/// <summary>
		/// Same role as __mt_DataSource_var, for the object set as the native delegate.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		object __mt_WeakDelegate_var;
		/// <summary>
		/// Resolved once by name when the type initialises. ClassHandle returns it, so instances
		/// and the appearance lookups below all target that native class.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("DXTabControlUIView");
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		/// <summary>
		/// Sends the native init to the object allocated by the base constructor. IsDirectBinding
		/// is true only when the runtime type is declared in the binding's own assembly. A subclass
		/// from elsewhere instead sends through SuperHandle, so init runs the bound class's
		/// implementation rather than re-entering the subclass's exported overrides.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXTabControlUIView () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}
		/// <summary>
		/// Follows the same dispatch rule as the parameterless constructor, passing the coder's
		/// handle to initWithCoder:.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DesignatedInitializer]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		public DXTabControlUIView (NSCoder coder) : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (ApiDefinitions.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Keeps coder reachable until the native call has finished using its handle.
			GC.KeepAlive (coder);
		}
		/// <summary>
		/// Hands the flag to the base and only records the dispatch mode; no initialiser message is
		/// sent here.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXTabControlUIView (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		/// <summary>
		/// Wraps a native object that already exists, without initialising it; the factory methods
		/// below use this constructor.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXTabControlUIView (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		/// <summary>
		/// The native BOOL crosses as a byte: the getter treats any nonzero value as true, and the
		/// setter sends 1 or 0.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool AnimationEnabled {
			[Export ("animationEnabled")]
			get {
				byte retval;
				if (IsDirectBinding) {
					retval = ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("animationEnabled"));
				} else {
					retval = ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("animationEnabled"));
				}
				return retval != 0;
			}
			[Export ("setAnimationEnabled:")]
			set {
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setAnimationEnabled:"), value ? (byte) 1 : (byte) 0);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setAnimationEnabled:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}

		/// <summary>
		/// Both accessors store the managed object in __mt_DataSource_var and call MarkDirty.
		/// MarkDirty makes the runtime treat this wrapper as carrying managed state, so the wrapper
		/// stays tied to the native view.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual IDXTabControlDataSource DataSource {
			[Export ("dataSource", ArgumentSemantic.Weak)]
			get {
				IDXTabControlDataSource __retval;
				if (IsDirectBinding) {
					// Passing false means the returned handle is not owned, so nothing is released
					// on its behalf.
					__retval = Runtime.GetINativeObject<IDXTabControlDataSource> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("dataSource")), false);
				} else {
					__retval = Runtime.GetINativeObject<IDXTabControlDataSource> (ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dataSource")), false);
				}
				MarkDirty ();
				__mt_DataSource_var = __retval;
				return __retval;
			}
			[Export ("setDataSource:", ArgumentSemantic.Weak)]
			set {
				// Null is rejected with an ArgumentNullException naming value, so this setter
				// cannot clear the data source.
				var arg0 = value.GetNonNullHandle (nameof (value));
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDataSource:"), arg0);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDataSource:"), arg0);
				}
				// Keeps value alive until the native setter has taken its handle.
				GC.KeepAlive (value);
				MarkDirty ();
				__mt_DataSource_var = value;
			}
		}

		/// <summary>
		/// A typed view over WeakDelegate. The getter yields null when the native delegate is an
		/// object of some other type.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXTabControlUIViewDelegate Delegate {
			get {
				return WeakDelegate as DXTabControlUIViewDelegate;
			}
			set {
				var del = value;
				if ((value is not null) && del is null){
					throw new ArgumentException ("The object passed of type "
						+ value.GetType ()
						+ " does not derive from NSObject");
				}
				WeakDelegate = del;
			}
		}

		/// <summary>
		/// Enum values cross as pointer-sized integers: the getter casts the native result to the
		/// enum, and the setter widens the enum to IntPtr.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual TabControlPosition Position {
			[Export ("position", ArgumentSemantic.Assign)]
			get {
				TabControlPosition retval;
				if (IsDirectBinding) {
					retval = (TabControlPosition) ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("position"));
				} else {
					retval = (TabControlPosition) ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("position"));
				}
				return retval;
			}
			[Export ("setPosition:", ArgumentSemantic.Assign)]
			set {
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setPosition:"), (IntPtr) value);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setPosition:"), (IntPtr) value);
				}
			}
		}

		/// <summary>
		/// Marshalled the same way as Position.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual PagerScrollDirection ScrollDirection {
			[Export ("scrollDirection")]
			get {
				PagerScrollDirection retval;
				if (IsDirectBinding) {
					retval = (PagerScrollDirection) ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("scrollDirection"));
				} else {
					retval = (PagerScrollDirection) ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("scrollDirection"));
				}
				return retval;
			}
			[Export ("setScrollDirection:")]
			set {
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setScrollDirection:"), (IntPtr) value);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setScrollDirection:"), (IntPtr) value);
				}
			}
		}

		/// <summary>
		/// The value is passed through as nint with no range check here, so handling of an
		/// out-of-range index is left to the native view.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint SelectedItemIndex {
			[Export ("selectedItemIndex")]
			get {
				nint retval;
				if (IsDirectBinding) {
					retval = ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("selectedItemIndex"));
				} else {
					retval = ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("selectedItemIndex"));
				}
				return retval;
			}
			[Export ("setSelectedItemIndex:")]
			set {
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setSelectedItemIndex:"), value);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setSelectedItemIndex:"), value);
				}
			}
		}

		/// <summary>
		/// Unlike DataSource, the settings object is not cached in a field, and its setter likewise
		/// rejects null.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXTabsSettings Settings {
			[Export ("settings")]
			get {
				DXTabsSettings retval;
				if (IsDirectBinding) {
					retval = Runtime.GetNSObject<DXTabsSettings> (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("settings")), false);
				} else {
					retval = Runtime.GetNSObject<DXTabsSettings> (ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("settings")), false);
				}
				return retval;
			}
			[Export ("setSettings:")]
			set {
				var arg0 = value.GetNonNullHandle (nameof (value));
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setSettings:"), arg0);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setSettings:"), arg0);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Uses the same byte marshalling as AnimationEnabled.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool SwipeEnabled {
			[Export ("swipeEnabled")]
			get {
				byte retval;
				if (IsDirectBinding) {
					retval = ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("swipeEnabled"));
				} else {
					retval = ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("swipeEnabled"));
				}
				return retval != 0;
			}
			[Export ("setSwipeEnabled:")]
			set {
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setSwipeEnabled:"), value ? (byte) 1 : (byte) 0);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setSwipeEnabled:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}

		/// <summary>
		/// Accepts any NSObject. GetHandle maps null to a zero handle, so the native delegate can
		/// be cleared, and the cached field then becomes null as well.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NSObject WeakDelegate {
			[Export ("delegate", ArgumentSemantic.Weak)]
			get {
				NSObject retval;
				if (IsDirectBinding) {
					retval = Runtime.GetNSObject (ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("delegate")), false);
				} else {
					retval = Runtime.GetNSObject (ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("delegate")), false);
				}
				MarkDirty ();
				__mt_WeakDelegate_var = retval;
				return retval;
			}
			[Export ("setDelegate:", ArgumentSemantic.Weak)]
			set {
				var arg0 = value.GetHandle ();
				if (IsDirectBinding) {
					ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDelegate:"), arg0);
				} else {
					ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDelegate:"), arg0);
				}
				GC.KeepAlive (value);
				MarkDirty ();
				__mt_WeakDelegate_var = value;
			}
		}
		/// <summary>
		/// Returns the internal delegate that backs DidSelectedIndexChanged and DidTappedTab. When
		/// the current delegate is null or of any other type, a new internal delegate is created
		/// and assigned. That replaces any object set earlier through Delegate or WeakDelegate, so
		/// that object stops receiving native callbacks.
		/// </summary>
		_DXTabControlUIViewDelegate EnsureDXTabControlUIViewDelegate ()
		{
			DXTabControlUIViewDelegate del = Delegate;
			if (del is null || !(del is _DXTabControlUIViewDelegate)) {
				del = new _DXTabControlUIViewDelegate ();
				Delegate = del;
			}
			return (_DXTabControlUIViewDelegate)del;
		}

		/// <summary>
		/// Add and remove both go through EnsureDXTabControlUIViewDelegate, so even removing a
		/// handler installs the internal delegate.
		/// </summary>
		public event EventHandler<DXTabControlUIViewDelegateSelectedEventArgs> DidSelectedIndexChanged {
			add {
				EnsureDXTabControlUIViewDelegate ().didSelectedIndexChanged += value;
			}
			remove {
				EnsureDXTabControlUIViewDelegate ().didSelectedIndexChanged -= value;
			}
		}

		/// <summary>
		/// Reads or assigns the callback held by the internal delegate; assignment replaces the
		/// previous value rather than adding to it.
		/// </summary>
		public DXTabControlUIViewDelegateTap DidTappedTab {
			get {
				return EnsureDXTabControlUIViewDelegate ().didTappedTab;
			}
			set {
				EnsureDXTabControlUIViewDelegate ().didTappedTab = value;
			}
		}
		/// <summary>
		/// Clears the cached references only after the base has released the native object and
		/// Handle is zero, so the data source and delegate can then be collected.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			if (Handle == IntPtr.Zero) {
				__mt_DataSource_var = null;
				__mt_WeakDelegate_var = null;
			}
		}

		/// <summary>
		/// Each read sends appearance to the bound native class and wraps the returned proxy;
		/// values set on it apply to every view of that class.
		/// </summary>
		public static DXTabControlUIView.DXTabControlUIViewAppearance Appearance {
			get {
				return new DXTabControlUIView.DXTabControlUIViewAppearance (ApiDefinitions.Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance")));
			}
		}

		/// <summary>
		/// Uses T's native class, so the proxy applies to instances of that subclass.
		/// </summary>
		public static DXTabControlUIView.DXTabControlUIViewAppearance GetAppearance<T> () where T : DXTabControlUIView
		{
			return new DXTabControlUIView.DXTabControlUIViewAppearance (ApiDefinitions.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
		}

		/// <summary>
		/// Returns a proxy that applies only to views placed inside the given container types.
		/// </summary>
		public static DXTabControlUIView.DXTabControlUIViewAppearance AppearanceWhenContainedIn (params Type[] containers)
		{
			return new DXTabControlUIView.DXTabControlUIViewAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}

		/// <summary>
		/// Returns a proxy that applies only to views whose trait collection matches traits.
		/// </summary>
		public static DXTabControlUIView.DXTabControlUIViewAppearance GetAppearance (UITraitCollection traits)
		{
			return new DXTabControlUIView.DXTabControlUIViewAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}

		public static DXTabControlUIView.DXTabControlUIViewAppearance GetAppearance (UITraitCollection traits, params Type[] containers)
		{
			return new DXTabControlUIView.DXTabControlUIViewAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}

		public static DXTabControlUIView.DXTabControlUIViewAppearance GetAppearance<T> (UITraitCollection traits) where T : DXTabControlUIView
		{
			return new DXTabControlUIView.DXTabControlUIViewAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}

		/// <summary>
		/// Combines the subclass, trait and container restrictions of the overloads above.
		/// </summary>
		public static DXTabControlUIView.DXTabControlUIViewAppearance GetAppearance<T> (UITraitCollection traits, params Type[] containers) where T : DXTabControlUIView
		{
			return new DXTabControlUIView.DXTabControlUIViewAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}

		/// <summary>
		/// Factory the runtime calls to wrap an existing native instance of this class.
		/// </summary>
		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXTabControlUIView (nativeHandle);
		}

		/// <summary>
		/// When owns is true, the ownership passed in with the handle is given up through
		/// TryReleaseINativeObject once the wrapper exists.
		/// </summary>
		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXTabControlUIView (nativeHandle);
			if (ret is not null && owns)
				Runtime.TryReleaseINativeObject(ret);
			return ret;
		}

		/// <summary>
		/// Wraps a UIAppearance proxy for this view type and adds no members beyond the base
		/// appearance class.
		/// </summary>
		public class DXTabControlUIViewAppearance : UIView.UIViewAppearance, INSObjectFactory {
			protected internal DXTabControlUIViewAppearance (IntPtr handle) : base (handle)
			{
			}
			public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
			{
				return new DXTabControlUIView.DXTabControlUIViewAppearance ((IntPtr)nativeHandle);
			}

			/// <summary>
			/// Applies the same ownership handling as the view's own factory.
			/// </summary>
			public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
			{
				var ret = new DXTabControlUIView.DXTabControlUIViewAppearance ((IntPtr) nativeHandle);
				if (ret is not null && owns)
					Runtime.TryReleaseINativeObject(ret);
				return ret;
			}
		}
	}
}
