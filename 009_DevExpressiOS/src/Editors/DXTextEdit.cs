/*
 * Wraps a native text-edit view class so C# code can drive it: each constructor and property
 * accessor sends the matching Objective-C message to the native object. Every instance sets
 * IsDirectBinding during construction. When the runtime type is this binding class itself,
 * messages go to Handle. When it is a managed subclass from another assembly, they go through
 * SuperHandle, so the native base implementation runs. String values cross the boundary as native
 * strings that setters create and release around each call. Static members return UIAppearance
 * proxies for styling, and the runtime uses the factory methods to wrap an existing native handle.
 */
#pragma warning disable 414

using System;
using System.ComponentModel;

using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors
{
	/// <summary>
	/// Ties this managed class to the native class named "DXTextEdit"; the true argument marks it
	/// as a wrapper of a class that already exists natively.
	/// </summary>
	[Register ("DXTextEdit", true)]
	public class DXTextEdit : DevExpress.iOS.Editors.DXTextEditBase {
		/// <summary>
		/// Returns the class handle that is looked up once by name when the type initializes.
		/// </summary>
		public override ObjCRuntime.NativeHandle ClassHandle { get { return class_ptr; } }

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public DXTextEdit () : base (NSObjectFlag.Empty)
		{
			// True only when the concrete type is declared in the binding assembly; a subclass
			// declared elsewhere gets false.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// The handle returned by init becomes this wrapper's handle, and the selector name
				// is passed along for error reporting.
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				// Sending to SuperHandle makes the native superclass's init run for a subclass
				// instead of the subclass's own registered method.
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Used when the view is restored from an archive such as a storyboard or nib; a null coder
		/// fails when its Handle is read.
		/// </summary>
		[DesignatedInitializer]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		[BindingImpl (BindingImplOptions.Optimizable)]
		public DXTextEdit (global::Foundation.NSCoder coder) : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Keeps coder reachable until the native call has returned, so it cannot be collected
			// and release its native object mid-call.
			GC.KeepAlive (coder);
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.Optimizable)]
		protected DXTextEdit (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.Optimizable)]
		protected internal DXTextEdit (ObjCRuntime.NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual string DisplayFormat {
			[Export ("displayFormat")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("displayFormat")));
				} else {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("displayFormat")));
				}
			}
			[Export ("setDisplayFormat:")]
			set {
				// Creates a native string for the duration of the call; the release after the
				// message frees it, so repeated sets do not accumulate native strings.
				var arg0 = CFString.CreateNative (value);
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setDisplayFormat:"), arg0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setDisplayFormat:"), arg0);
				}
				CFString.ReleaseNative (arg0);
			}
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual IDXDisplayTextProvider DisplayTextProvider {
			[Export ("displayTextProvider")]
			get {
				if (IsDirectBinding) {
					// Passes false for owns because the getter does not hand over a reference that
					// the wrapper must release.
					return Runtime.GetINativeObject<IDXDisplayTextProvider> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("displayTextProvider")), false);
				} else {
					return Runtime.GetINativeObject<IDXDisplayTextProvider> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("displayTextProvider")), false);
				}
			}
			[Export ("setDisplayTextProvider:")]
			set {
				// Throws ArgumentNullException for a null provider, so this property cannot be
				// cleared from C#.
				var arg0 = value.GetNonNullHandle ("value");
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setDisplayTextProvider:"), arg0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setDisplayTextProvider:"), arg0);
				}
				// Keeps the managed provider alive until the native setter has taken the handle.
				GC.KeepAlive (value);
			}
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual string Mask {
			[Export ("mask")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("mask")));
				} else {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("mask")));
				}
			}
			[Export ("setMask:")]
			set {
				var arg0 = CFString.CreateNative (value);
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMask:"), arg0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMask:"), arg0);
				}
				CFString.ReleaseNative (arg0);
			}
		}

		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual string MaskPlaceholderChar {
			// The native selector is maskPlaceholder, although the managed name ends in Char; the
			// value still crosses as a whole string.
			[Export ("maskPlaceholder")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("maskPlaceholder")));
				} else {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("maskPlaceholder")));
				}
			}
			[Export ("setMaskPlaceholder:")]
			set {
				// Unlike Mask and DisplayFormat, this setter rejects null before any native string
				// is created.
				if (value == null)
					throw new ArgumentNullException ("value");
				var arg0 = CFString.CreateNative (value);
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMaskPlaceholder:"), arg0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMaskPlaceholder:"), arg0);
				}
				CFString.ReleaseNative (arg0);
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so the value changes only through the native side, for
		/// example when Mask or the text changes.
		/// </summary>
		[BindingImpl (BindingImplOptions.Optimizable)]
		public virtual string UnmaskedText {
			[Export ("unmaskedText")]
			get {
				if (IsDirectBinding) {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("unmaskedText")));
				} else {
					return CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("unmaskedText")));
				}
			}
		}

		static readonly NativeHandle class_ptr = Class.GetHandle ("DXTextEdit");

		public static DXTextEdit.DXTextEditAppearance Appearance {
			get {
				// Sends appearance to the class object itself; settings made on the returned proxy
				// apply to DXTextEdit instances in general rather than to one view.
				return new DXTextEdit.DXTextEditAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("appearance")));
			}
		}

		public static DXTextEdit.DXTextEditAppearance GetAppearance<T> () where T : DXTextEdit {
			// Asks T's own class for its proxy, so settings reach only T and its subclasses and
			// leave plain DXTextEdit views alone.
			return new DXTextEdit.DXTextEditAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), global::ObjCRuntime.Selector.GetHandle ("appearance")));
		}

		public static DXTextEdit.DXTextEditAppearance AppearanceWhenContainedIn (params Type [] containers)
		{
			// Restricts the proxy to instances placed inside the given container types, in the
			// order they nest.
			return new DXTextEdit.DXTextEditAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}

		public static DXTextEdit.DXTextEditAppearance GetAppearance (UITraitCollection traits)
		{
			// Settings take effect only where the view's trait collection matches traits, for
			// example a compact size class.
			return new DXTextEdit.DXTextEditAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}

		public static DXTextEdit.DXTextEditAppearance GetAppearance (UITraitCollection traits, params Type [] containers)
		{
			return new DXTextEdit.DXTextEditAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}

		public static DXTextEdit.DXTextEditAppearance GetAppearance<T> (UITraitCollection traits) where T : DXTextEdit {
			return new DXTextEdit.DXTextEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}

		public static DXTextEdit.DXTextEditAppearance GetAppearance<T> (UITraitCollection traits, params Type [] containers) where T : DXTextEdit {
			return new DXTextEdit.DXTextEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}

		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			// Wraps the handle without sending init or releasing anything.
			return new DXTextEdit (nativeHandle);
		}

		public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXTextEdit (nativeHandle);
			// When owns is true, the caller passes in a reference the wrapper must account for, so
			// the extra reference is dropped and the wrapper keeps one.
			if (ret != null && owns)
				ObjCRuntime.Runtime.TryReleaseINativeObject (ret);
			return ret;
		}

		/// <summary>
		/// Nested proxy type; style properties come from the base appearance class, and this class
		/// adds only construction paths.
		/// </summary>
		public class DXTextEditAppearance : DevExpress.iOS.Editors.DXTextEditBase.DXTextEditBaseAppearance {
			protected internal DXTextEditAppearance (IntPtr handle) : base (handle)
			{
			}

			public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
			{
				// The protected constructor takes IntPtr, so the NativeHandle is cast before
				// wrapping.
				return new DXTextEdit.DXTextEditAppearance ((IntPtr) nativeHandle);
			}

			public static ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject (ObjCRuntime.NativeHandle nativeHandle, bool owns)
			{
				var ret = new DXTextEdit.DXTextEditAppearance ((IntPtr) nativeHandle);
				if (ret != null && owns)
					ObjCRuntime.Runtime.TryReleaseINativeObject (ret);
				return ret;
			}
		}
	}
}
