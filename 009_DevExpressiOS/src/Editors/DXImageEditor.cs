/*
 * Drives a native UIKit image-editing view from managed code. Each member forwards to one
 * Objective-C selector on the view's native handle and converts the reply into managed types.
 * Every instance call first checks IsDirectBinding, which each constructor sets, to choose between
 * messaging the object itself and messaging its superclass implementation. Once a constructor has
 * created or adopted the native object, the crop, flip and rotation commands, the framing and
 * scaling settings, and the source image are all read and written directly on that object, with no
 * managed copies kept. The static members return appearance proxies that style matching views as a
 * group.
 */
namespace DevExpress.iOS.Editors {
	using System;
	using System.ComponentModel;

	using ObjCRuntime;
	using Foundation;
	using UIKit;

	/// <summary>
	/// <para>Provides access to the image editor control that allows you to scale, move, rotate, crop and flip an image.
	/// </para>
	/// </summary>
	[global::Foundation.Register("DXImageEditor", true)]
	public unsafe class DXImageEditor : global::UIKit.UIView {
		/// <summary>
		/// Native class handle, looked up by name once when the type initializes. ClassHandle and
		/// the non-generic appearance accessors all reuse it.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("DXImageEditor");

		/// <summary>
		/// Returning the looked-up class makes the base view code treat instances as the native
		/// DXImageEditor class rather than as a plain UIView.
		/// </summary>
		public override NativeHandle ClassHandle {
			get {
				return class_ptr;
			}
		}

		/// <summary>
		/// Passing NSObjectFlag.Empty to the base constructor skips its own native allocation, so
		/// the native object is created once, by the init message below.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public DXImageEditor () : base (global::Foundation.NSObjectFlag.Empty)
		{
			// This is true only when the runtime type is declared in the same assembly as
			// Messaging. A managed subclass from another assembly gets false, so messages go to
			// the superclass implementation and an overriding export cannot re-enter itself
			// without end.
			IsDirectBinding = (GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly);
			if (IsDirectBinding) {
				// InitializeHandle adopts the handle that init returns; the selector name is
				// passed so the initializer can be identified.
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Rebuilds the view from an archive, such as a storyboard or nib, through the designated
		/// initializer initWithCoder:, using the same direct-or-super split as the parameterless
		/// constructor.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DesignatedInitializer]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		public DXImageEditor (NSCoder coder) : base (global::Foundation.NSObjectFlag.Empty)
		{
			IsDirectBinding = (GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly);
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			// Keeps coder reachable until the native call has returned. Without this, coder could
			// be collected, and its native object released, after its Handle was read but before
			// initWithCoder: used it.
			GC.KeepAlive (coder);
		}

		/// <summary>
		/// For subclasses that create the native object themselves. It only records IsDirectBinding
		/// and sends no init message.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected DXImageEditor (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native object that already exists, for example when the runtime meets a
		/// DXImageEditor handle that has no managed wrapper yet. No init message is sent.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal DXImageEditor (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// The editor computes the rectangle natively; nothing about it is stored on the managed
		/// side.
		/// </summary>
		[Export ("calculateCropTransformation")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual CoreGraphics.CGRect CalculateCropTransformation ()
		{
			CoreGraphics.CGRect ret;
			if (IsDirectBinding) {
				// CGRect comes back by value. On ARM64 the plain msgSend entry point returns it in
				// registers, while other architectures need the _stret variant, which writes the
				// struct through a hidden pointer. Mixing them up would read the wrong memory.
				ret = ObjCRuntime.Runtime.IsARM64CallingConvention ? global::ApiDefinition.Messaging.CGRect_objc_msgSend (this.Handle, Selector.GetHandle ("calculateCropTransformation")) : global::ApiDefinition.Messaging.CGRect_objc_msgSend_stret (this.Handle, Selector.GetHandle ("calculateCropTransformation"));
			} else {
				ret = ObjCRuntime.Runtime.IsARM64CallingConvention ? global::ApiDefinition.Messaging.CGRect_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("calculateCropTransformation")) : global::ApiDefinition.Messaging.CGRect_objc_msgSendSuper_stret (this.SuperHandle, Selector.GetHandle ("calculateCropTransformation"));
			}
			return ret;
		}

		[Export ("cropImage")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIImage CropImage ()
		{
			UIImage ret;
			if (IsDirectBinding) {
				// GetNSObject maps the returned handle to a UIImage wrapper, reusing a wrapper
				// already tied to that handle. Each call asks the native side again and caches
				// nothing.
				ret = global::ObjCRuntime.Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("cropImage")));
			} else {
				ret = global::ObjCRuntime.Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("cropImage")));
			}
			return ret;

		}

		[Export ("exportImage")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIImage ExportImage ()
		{
			UIImage ret;
			if (IsDirectBinding) {
				// The image comes straight from the native editor; the managed side neither caches
				// it nor changes it.
				ret = global::ObjCRuntime.Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("exportImage")));
			} else {
				ret = global::ObjCRuntime.Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("exportImage")));
			}
			return ret;

		}

		/// <summary>
		/// The flip and rotation commands take no arguments and return nothing. Their effect shows
		/// only in the native view's state, and the direct-or-super split is the same as for every
		/// other member.
		/// </summary>
		[Export ("horizontalFlip")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void HorizontalFlip ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("horizontalFlip"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("horizontalFlip"));
			}
		}

		[Export ("leftRotation")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void LeftRotation ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("leftRotation"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("leftRotation"));
			}
		}

		[Export ("rightRotation")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void RightRotation ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("rightRotation"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("rightRotation"));
			}
		}

		[Export ("verticalFlip")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void VerticalFlip ()
		{
			// Vertical counterpart of HorizontalFlip, with the same dispatch.
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("verticalFlip"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("verticalFlip"));
			}
		}

		/// <summary>
		/// AspectWidth and AspectHeight are separate int settings. Changing both takes two
		/// messages, and between them the native side holds one new value and one old value.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int AspectHeight {
			[Export ("aspectHeight")]
			get {
				int ret;
				if (IsDirectBinding) {
					// The value is read as a plain int and is not widened to nint as FrameType is.
					ret = global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("aspectHeight"));
				} else {
					ret = global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("aspectHeight"));
				}
				return ret;
			}
			[Export ("setAspectHeight:")]
			set {
				if (IsDirectBinding) {
					// The new value is passed through as-is; no range check happens on the managed
					// side.
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setAspectHeight:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setAspectHeight:"), value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int AspectWidth {
			[Export ("aspectWidth")]
			get {
				int ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("aspectWidth"));
				} else {
					ret = global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("aspectWidth"));
				}
				return ret;
			}
			[Export ("setAspectWidth:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setAspectWidth:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setAspectWidth:"), value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor FrameColor {
			[Export ("frameColor")]
			get {
				UIColor ret;
				if (IsDirectBinding) {
					// Each read wraps whatever color the native view currently holds; assigning
					// through the returned object's properties is not possible, so changes must go
					// through the setter.
					ret = global::ObjCRuntime.Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("frameColor")));
				} else {
					ret = global::ObjCRuntime.Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("frameColor")));
				}
				return ret;
			}
			[Export ("setFrameColor:")]
			set {
				// Null is rejected before any message is sent, because reading value.Handle on
				// null would otherwise throw a NullReferenceException.
				if (value == null)
					throw new ArgumentNullException ("value");
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setFrameColor:"), value.Handle);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setFrameColor:"), value.Handle);
				}
				// Keeps the color alive until setFrameColor: has received its handle.
				GC.KeepAlive (value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int FrameOffset {
			[Export ("frameOffset")]
			get {
				int ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("frameOffset"));
				} else {
					ret = global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("frameOffset"));
				}
				return ret;
			}
			[Export ("setFrameOffset:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setFrameOffset:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setFrameOffset:"), value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int FrameThickness {
			[Export ("frameThickness")]
			get {
				int ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("frameThickness"));
				} else {
					ret = global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("frameThickness"));
				}
				return ret;
			}
			[Export ("setFrameThickness:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setFrameThickness:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setFrameThickness:"), value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXFrameType FrameType {
			[Export ("frameType")]
			get {
				DXFrameType ret;
				if (IsDirectBinding) {
					// The native getter returns a pointer-sized integer, and the cast through long
					// turns it into the enum. Any integer the native side returns becomes a
					// DXFrameType, even one with no named member.
					ret = (DXFrameType) (long) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("frameType"));
				} else {
					ret = (DXFrameType) (long) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("frameType"));
				}
				return ret;
			}
			[Export ("setFrameType:")]
			set {
				if (IsDirectBinding) {
					// The enum goes back the same way, through long to the pointer-sized nint that
					// setFrameType: takes.
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setFrameType:"), (nint) (long) value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setFrameType:"), (nint) (long) value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIImage Image {
			[Export ("image")]
			get {
				UIImage ret;
				if (IsDirectBinding) {
					// Returns whichever image the native view currently holds, wrapped through
					// GetNSObject.
					ret = global::ObjCRuntime.Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("image")));
				} else {
					ret = global::ObjCRuntime.Runtime.GetNSObject<UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("image")));
				}
				return ret;
			}
			[Export ("setImage:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setImage:"), value.GetHandle ());
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setImage:"), value.GetHandle ());
				}
				// Keeps the image alive until setImage: has received its handle.
				GC.KeepAlive (value);
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual global::System.Runtime.InteropServices.NFloat MaxScaleFactor {
			[Export ("maxScaleFactor")]
			get {
				global::System.Runtime.InteropServices.NFloat ret;
				if (IsDirectBinding) {
					ret = global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("maxScaleFactor"));
				} else {
					ret = global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("maxScaleFactor"));
				}
				return ret;
			}
			[Export ("setMaxScaleFactor:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setMaxScaleFactor:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setMaxScaleFactor:"), value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor ScrimColor {
			[Export ("scrimColor")]
			get {
				UIColor ret;
				if (IsDirectBinding) {
					ret = global::ObjCRuntime.Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("scrimColor")));
				} else {
					ret = global::ObjCRuntime.Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("scrimColor")));
				}
				return ret;
			}
			[Export ("setScrimColor:")]
			set {
				// Same null rule as FrameColor, for the same reason.
				if (value == null)
					throw new ArgumentNullException ("value");
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setScrimColor:"), value.Handle);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setScrimColor:"), value.Handle);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Each read builds a new proxy wrapper around the class-level appearance object, so
		/// keeping the wrapper is optional; settings go to the shared native proxy.
		/// </summary>
		public static DXImageEditorAppearance Appearance {
			get {
				// The message goes to the class handle rather than an instance, so no
				// IsDirectBinding check applies.
				return new DXImageEditorAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("appearance")));
			}
		}

		public static DXImageEditorAppearance GetAppearance<T> () where T : DXImageEditor
		{
			// Class.GetHandle(typeof(T)) targets the native class registered for T, which narrows
			// the styling to T and its subclasses instead of every image editor.
			return new DXImageEditorAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), global::ObjCRuntime.Selector.GetHandle ("appearance")));
		}

		public static DXImageEditorAppearance AppearanceWhenContainedIn (params Type [] containers)
		{
			// The proxy's settings apply only while an editor sits inside views of the listed
			// container types.
			return new DXImageEditorAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}

		public static DXImageEditorAppearance GetAppearance (UITraitCollection traits)
		{
			// The proxy's settings apply only where the view's traits match traits.
			return new DXImageEditorAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}

		public static DXImageEditorAppearance GetAppearance (UITraitCollection traits, params Type [] containers)
		{
			// Combines the trait condition with the container condition; both must hold for the
			// settings to apply.
			return new DXImageEditorAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}

		public static DXImageEditorAppearance GetAppearance<T> (UITraitCollection traits) where T : DXImageEditor
		{
			// Trait-limited proxy for subclass T, resolved through T's own native class handle.
			return new DXImageEditorAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}

		public static DXImageEditorAppearance GetAppearance<T> (UITraitCollection traits, params Type [] containers) where T : DXImageEditor
		{
			// Most specific form: subclass T, matching traits, and the listed containers together.
			return new DXImageEditorAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}

		/// <summary>
		/// Typed proxy returned by each appearance accessor above. It adds no members of its own,
		/// so only the UIView appearance properties are available on it.
		/// </summary>
		public class DXImageEditorAppearance : UIView.UIViewAppearance {
			protected internal DXImageEditorAppearance (IntPtr handle) : base (handle)
			{
			}
		}
	}
}
