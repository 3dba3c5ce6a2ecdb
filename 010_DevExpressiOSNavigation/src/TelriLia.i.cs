/*
 * Exposes four native Objective-C classes and one native protocol as managed types, so that C#
 * code can create, read and change tab item size settings, tab item view info, tab control
 * settings and shadow properties. Each class getter and setter sends one Objective-C message
 * through the shared Messaging helpers. Where that message goes depends on IsDirectBinding, which
 * each constructor sets from the runtime type's assembly. Object-valued properties also keep the
 * last managed wrapper in a private field, and Dispose clears that field once the native handle is
 * gone. The protocol interface sends its messages straight to the handle of any object that
 * implements it.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;
#nullable enable
namespace DevExpress.iOS.Navigation {
	/// <summary>
	/// Managed wrapper for the native class registered as "NavigationItemSize". It holds two flags
	/// and three double sizes, and each one is read and written on the native object every time.
	/// </summary>
	[Register("NavigationItemSize", true)]
	public unsafe class DXTabItemSizeSettings : NSObject {
		/// <summary>
		/// Native class handle, looked up by name once when the type is initialised. ClassHandle
		/// returns it so the runtime knows which native class to allocate and to send super
		/// messages through.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("NavigationItemSize");
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		/// <summary>
		/// Allocates a native instance and sends it init. InitializeHandle takes the returned
		/// pointer as this wrapper's handle and names the "init" selector for its error reporting.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXTabItemSizeSettings () : base (NSObjectFlag.Empty)
		{
			// True only when the object's runtime type is declared in this binding assembly
			// itself. A subclass defined in another assembly gets false, so its calls take the
			// super path.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {
				// Direct path: the message goes straight to the object's own handle.
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				// Subclass path: objc_msgSendSuper dispatches to this bound class's native
				// implementation instead of any override the managed subclass exported under the
				// same selector.
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}
		/// <summary>
		/// Lets a subclass run the base construction without a native init here, so the subclass
		/// can set up its handle itself.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXTabItemSizeSettings (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		/// <summary>
		/// Wraps an existing native object without sending init. The runtime uses this when it
		/// surfaces a native pointer that has no managed peer yet.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXTabItemSizeSettings (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		/// <summary>
		/// Factory the runtime calls by name to build a wrapper around an existing native pointer.
		/// </summary>
		static public new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXTabItemSizeSettings (nativeHandle);
		}
		/// <summary>
		/// Same as above, but for callers that may hand over a reference they own.
		/// </summary>
		static public new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXTabItemSizeSettings (nativeHandle);
			// When owns is true, the reference passed in is released once the wrapper exists,
			// because wrapping already takes its own reference. Without this release the native
			// object would be retained once too often.
			if (ret is not null && owns)
				global::ObjCRuntime.Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
		/// <summary>
		/// Native BOOL travels as a byte. The getter treats any nonzero byte as true, and the
		/// setter sends only 1 or 0.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		virtual public bool IsAuto {
			[Export ("isAuto")]
			get {
				byte ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isAuto"));
				} else {
					ret = global::ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isAuto"));
				}
				// A byte of 2, for example, still reads as true, because the test is only for
				// zero.
				return ret != 0;
			}
			[Export ("setIsAuto:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setIsAuto:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setIsAuto:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		/// <summary>
		/// Same byte encoding as IsAuto, but on the isStar and setIsStar: selectors.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		virtual public bool IsStar {
			[Export ("isStar")]
			get {
				byte ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isStar"));
				} else {
					ret = global::ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isStar"));
				}
				return ret != 0;
			}
			[Export ("setIsStar:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setIsStar:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setIsStar:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		/// <summary>
		/// MaxWidth reads and writes the native "maxSize" and "setMaxSize:" selectors. The value is
		/// passed as a raw double with no range checks on either side.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		virtual public double MaxWidth {
			[Export ("maxSize")]
			get {
				double ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinitions.Messaging.Double_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("maxSize"));
				} else {
					ret = global::ApiDefinitions.Messaging.Double_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("maxSize"));
				}
				return ret;
			}
			[Export ("setMaxSize:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_Double (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMaxSize:"), value);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMaxSize:"), value);
				}
			}
		}
		/// <summary>
		/// MinWidth maps to "minSize" and "setMinSize:". Nothing here keeps it at or below
		/// MaxWidth, so any such rule is left to the native side.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		virtual public double MinWidth {
			[Export ("minSize")]
			get {
				double ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinitions.Messaging.Double_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("minSize"));
				} else {
					ret = global::ApiDefinitions.Messaging.Double_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("minSize"));
				}
				return ret;
			}
			[Export ("setMinSize:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_Double (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMinSize:"), value);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMinSize:"), value);
				}
			}
		}
		/// <summary>
		/// Width maps to "size" and "setSize:" and passes the double through unchanged.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		virtual public double Width {
			[Export ("size")]
			get {
				double ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinitions.Messaging.Double_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("size"));
				} else {
					ret = global::ApiDefinitions.Messaging.Double_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("size"));
				}
				return ret;
			}
			[Export ("setSize:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_Double (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setSize:"), value);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setSize:"), value);
				}
			}
		}
	}
	/// <summary>
	/// Wrapper for the native DXTabItemViewInfo class. It pairs a display settings object with an
	/// item data object, and both are object references stored with Assign semantics.
	/// </summary>
	[Register("DXTabItemViewInfo", true)]
	public unsafe class DXTabItemViewInfo : NSObject {
		/// <summary>
		/// Holds the last DisplaySettings wrapper that was read or written. The native property is
		/// declared Assign, which does not retain, so this field is what keeps the managed peer
		/// reachable while this object is alive.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		object? __mt_DisplaySettings_var;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		object? __mt_ViewData_var;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe DXTabItemDisplaySettings? DisplaySettings {
			// Returns null when the native property is nil. Otherwise Runtime.GetNSObject returns
			// the existing managed peer for the pointer or creates one.
			[Export ("displaySettings", ArgumentSemantic.Assign)]
			get {
				DXTabItemDisplaySettings? ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<DXTabItemDisplaySettings> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("displaySettings")));
				} else {
					ret = Runtime.GetNSObject<DXTabItemDisplaySettings> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("displaySettings")));
				}
				// Flags this wrapper to the runtime as holding managed state, the cached reference
				// set on the next line, so this managed peer is not discarded while that state
				// matters.
				MarkDirty ();
				__mt_DisplaySettings_var = ret;
				return ret;
			}
			[Export ("setDisplaySettings:", ArgumentSemantic.Assign)]
			set {
				// Throws ArgumentNullException when value is null, even though the property type
				// is nullable, so this property cannot be cleared to nil from managed code.
				var arg0 = ((INativeObject)value).GetNonNullHandle (nameof(value));
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setDisplaySettings:"), arg0);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setDisplaySettings:"), arg0);
				}
				// Keeps the argument's wrapper alive until the native call has returned, so its
				// handle is not released in the middle of the message send.
				GC.KeepAlive (value);
				MarkDirty ();
				// Store the reference only after the native set has succeeded. This keeps the
				// cache matched to the object the native side now points at.
				__mt_DisplaySettings_var = value;
			}
		}
		/// <summary>
		/// Same pattern as DisplaySettings: an Assign native reference, a cache field to keep the
		/// wrapper alive, and a setter that rejects null.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe DXTabItemData? ViewData {
			[Export ("viewData", ArgumentSemantic.Assign)]
			get {
				DXTabItemData? ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<DXTabItemData> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("viewData")));
				} else {
					ret = Runtime.GetNSObject<DXTabItemData> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("viewData")));
				}
				MarkDirty ();
				__mt_ViewData_var = ret;
				return ret;
			}
			[Export ("setViewData:", ArgumentSemantic.Assign)]
			set {
				var arg0 = ((INativeObject)value).GetNonNullHandle (nameof(value));
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setViewData:"), arg0);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setViewData:"), arg0);
				}
				GC.KeepAlive (value);
				MarkDirty ();
				__mt_ViewData_var = value;
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("DXTabItemViewInfo");
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXTabItemViewInfo () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXTabItemViewInfo (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXTabItemViewInfo (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		static public new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXTabItemViewInfo (nativeHandle);
		}
		static public new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXTabItemViewInfo (nativeHandle);
			if (ret is not null && owns)
				global::ObjCRuntime.Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
		/// <summary>
		/// Runs the base disposal first. Only if that leaves the handle at zero are the cached
		/// wrappers dropped; otherwise they stay referenced.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			if (this.Handle == global::System.IntPtr.Zero) {
				__mt_DisplaySettings_var = null;
				__mt_ViewData_var = null;
			}
		}
	}
	/// <summary>
	/// Wrapper for the native class registered as "DXTabControlSettings". Its single property,
	/// TabBar, uses the same cached Assign-reference pattern as DXTabItemViewInfo.
	/// </summary>
	[Register("DXTabControlSettings", true)]
	public unsafe class DXTabsSettings : NSObject {
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		object? __mt_TabBar_var;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual unsafe DXTabBarSettings? TabBar {
			[Export ("tabBarSettings", ArgumentSemantic.Assign)]
			get {
				DXTabBarSettings? ret;
				if (IsDirectBinding) {
					ret = Runtime.GetNSObject<DXTabBarSettings> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("tabBarSettings")));
				} else {
					ret = Runtime.GetNSObject<DXTabBarSettings> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("tabBarSettings")));
				}
				MarkDirty ();
				__mt_TabBar_var = ret;
				return ret;
			}
			[Export ("setTabBarSettings:", ArgumentSemantic.Assign)]
			set {
				// A null TabBar is rejected here with ArgumentNullException before any message is
				// sent.
				var arg0 = ((INativeObject)value).GetNonNullHandle (nameof(value));
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setTabBarSettings:"), arg0);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setTabBarSettings:"), arg0);
				}
				GC.KeepAlive (value);
				MarkDirty ();
				__mt_TabBar_var = value;
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("DXTabControlSettings");
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXTabsSettings () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXTabsSettings (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXTabsSettings (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}
		static public new NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXTabsSettings (nativeHandle);
		}
		static public new INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXTabsSettings (nativeHandle);
			if (ret is not null && owns)
				global::ObjCRuntime.Runtime.TryReleaseINativeObject (ret);
			return ret;
		}
		/// <summary>
		/// Clears the cached TabBar wrapper only once the native handle has been released.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			if (this.Handle == global::System.IntPtr.Zero) {
				__mt_TabBar_var = null;
			}
		}
	}
	/// <summary>
	/// Managed face of a native protocol with four required read-write properties: colour, opacity,
	/// width and radius of a shadow. The attributes let the runtime map each property name to its
	/// getter and setter selectors.
	/// </summary>
	[ProtocolMember (IsRequired=true, IsProperty=true, Name="ShadowColor", Selector="shadowColor", PropertyType=typeof(UIKit.UIColor), GetterSelector="shadowColor", SetterSelector="setShadowColor:", ArgumentSemantic=ArgumentSemantic.None)]
	[ProtocolMember (IsRequired=true, IsProperty=true, Name="ShadowOpacity", Selector="shadowOpacity", PropertyType=typeof(double), GetterSelector="shadowOpacity", SetterSelector="setShadowOpacity:", ArgumentSemantic=ArgumentSemantic.None)]
	[ProtocolMember (IsRequired=true, IsProperty=true, Name="ShadowWidth", Selector="shadowWidth", PropertyType=typeof(double), GetterSelector="shadowWidth", SetterSelector="setShadowWidth:", ArgumentSemantic=ArgumentSemantic.None)]
	[ProtocolMember (IsRequired=true, IsProperty=true, Name="ShadowRadius", Selector="shadowRadius", PropertyType=typeof(double), GetterSelector="shadowRadius", SetterSelector="setShadowRadius:", ArgumentSemantic=ArgumentSemantic.None)]
	public interface IShadowInfoProtocol : global::ObjCRuntime.INativeObject, global::System.IDisposable {
		/// <summary>
		/// The DynamicDependency attributes keep the four property members when the assembly is
		/// trimmed, because the runtime looks them up by name. The body itself does nothing.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.DynamicDependency ("ShadowColor")]
		[System.Diagnostics.CodeAnalysis.DynamicDependency ("ShadowOpacity")]
		[System.Diagnostics.CodeAnalysis.DynamicDependency ("ShadowRadius")]
		[System.Diagnostics.CodeAnalysis.DynamicDependency ("ShadowWidth")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static IShadowInfoProtocol ()
		{
			GC.KeepAlive (null);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public UIColor ShadowColor {
			[Export ("shadowColor")]
			get {
				// The null-forgiving operator only silences the compiler. If the native getter
				// returns nil, callers still receive null despite the non-nullable type.
				return _GetShadowColor (this)!;
			}
			[Export ("setShadowColor:")]
			set {
				_SetShadowColor (this, value);
			}
		}
		/// <summary>
		/// The static helpers hold the messaging so that every implementer shares one path. They
		/// always send to This.Handle and have no super-dispatch branch, unlike the class
		/// properties above.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static UIColor? _GetShadowColor (IShadowInfoProtocol This)
		{
			var ret = Runtime.GetNSObject<UIColor> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("shadowColor")));
			// Keeps the implementing object alive until the native call has finished, since only
			// its handle was passed to native code.
			System.GC.KeepAlive (This);
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetShadowColor (IShadowInfoProtocol This, UIKit.UIColor? value)
		{
			// As with the class setters, a null colour throws ArgumentNullException instead of
			// being sent as nil.
			var arg0 = ((INativeObject)value).GetNonNullHandle (nameof(value));
			global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (This.Handle, global::ObjCRuntime.Selector.GetHandle ("setShadowColor:"), arg0);
			System.GC.KeepAlive (This);
			System.GC.KeepAlive (value);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public double ShadowOpacity {
			[Export ("shadowOpacity")]
			get {
				return _GetShadowOpacity (this);
			}
			[Export ("setShadowOpacity:")]
			set {
				_SetShadowOpacity (this, value);
			}
		}
		/// <summary>
		/// Opacity, width and radius all cross as plain doubles, with no conversion or range checks
		/// in either direction.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static double _GetShadowOpacity (IShadowInfoProtocol This)
		{
			var ret = global::ApiDefinitions.Messaging.Double_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("shadowOpacity"));
			System.GC.KeepAlive (This);
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetShadowOpacity (IShadowInfoProtocol This, double value)
		{
			// A value such as 1.5 opacity reaches the native setter unchanged; any clamping is up
			// to the native object.
			global::ApiDefinitions.Messaging.void_objc_msgSend_Double (This.Handle, global::ObjCRuntime.Selector.GetHandle ("setShadowOpacity:"), value);
			System.GC.KeepAlive (This);
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public double ShadowWidth {
			[Export ("shadowWidth")]
			get {
				return _GetShadowWidth (this);
			}
			[Export ("setShadowWidth:")]
			set {
				_SetShadowWidth (this, value);
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static double _GetShadowWidth (IShadowInfoProtocol This)
		{
			var ret = global::ApiDefinitions.Messaging.Double_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("shadowWidth"));
			System.GC.KeepAlive (This);
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetShadowWidth (IShadowInfoProtocol This, double value)
		{
			global::ApiDefinitions.Messaging.void_objc_msgSend_Double (This.Handle, global::ObjCRuntime.Selector.GetHandle ("setShadowWidth:"), value);
			System.GC.KeepAlive (This);
		}
		/// <summary>
		/// Radius follows the same pattern as width and opacity: the getter and setter forward to
		/// static helpers that send the message and keep the implementer alive.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[RequiredMember]
		public double ShadowRadius {
			[Export ("shadowRadius")]
			get {
				return _GetShadowRadius (this);
			}
			[Export ("setShadowRadius:")]
			set {
				_SetShadowRadius (this, value);
			}
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static double _GetShadowRadius (IShadowInfoProtocol This)
		{
			var ret = global::ApiDefinitions.Messaging.Double_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("shadowRadius"));
			System.GC.KeepAlive (This);
			return ret;
		}
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		internal static void _SetShadowRadius (IShadowInfoProtocol This, double value)
		{
			global::ApiDefinitions.Messaging.void_objc_msgSend_Double (This.Handle, global::ObjCRuntime.Selector.GetHandle ("setShadowRadius:"), value);
			System.GC.KeepAlive (This);
		}
	}
}
