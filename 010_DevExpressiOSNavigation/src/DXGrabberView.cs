/*
 * Wraps a native Objective-C grabber view class so C# code can create it, read and set its drawing
 * properties, and style it through UIAppearance proxies. Each property accessor sends an
 * Objective-C message by selector name. It uses objc_msgSend on the object itself when
 * IsDirectBinding is true, and objc_msgSendSuper otherwise. The constructors set that flag before
 * any accessor can run. The integer properties share the GetInt and SetInt helpers, and the static
 * appearance members wrap proxy handles obtained for the class stored in class_ptr.
 */
using Foundation;
using ObjCRuntime;
using System;
using System.ComponentModel;
using UIKit;

namespace DevExpress.iOS.Navigation {
	[Register("DXGrabberView", true)]
	public class DXGrabberView : UIView {
		/// <summary>
		/// Reports the native class resolved once in class_ptr, so the runtime maps instances of
		/// this type to that Objective-C class.
		/// </summary>
		public override NativeHandle ClassHandle => class_ptr;

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Export("init")]
		public DXGrabberView() : base(NSObjectFlag.Empty) {
			// True only when the runtime type is defined in the binding assembly itself; a managed
			// subclass elsewhere messages the superclass instead, so the native implementation
			// runs rather than re-entering its own overrides.
			IsDirectBinding = GetType().Assembly == ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding)
				InitializeHandle(ApiDefinitions.Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("init")), "init");
			else
				InitializeHandle(ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("init")), "init");
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[DesignatedInitializer]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Export("initWithCoder:")]
		public DXGrabberView(NSCoder coder) : base(NSObjectFlag.Empty) {
			IsDirectBinding = GetType().Assembly == ApiDefinitions.Messaging.this_assembly;
			if (IsDirectBinding)
				InitializeHandle(ApiDefinitions.Messaging.IntPtr_objc_msgSend_IntPtr(Handle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
			else
				InitializeHandle(ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
			// Keeps the coder wrapper alive until the native call that reads its handle has
			// returned.
			GC.KeepAlive(coder);
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected DXGrabberView(NSObjectFlag t) : base(t) {
			IsDirectBinding = GetType().Assembly == ApiDefinitions.Messaging.this_assembly;
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected internal DXGrabberView(NativeHandle handle) : base(handle) {
			IsDirectBinding = GetType().Assembly == ApiDefinitions.Messaging.this_assembly;
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool DrawGrabber {
			[Export("drawGrabber")]
			get {
				// A native BOOL comes back as a byte, and any nonzero value reads as true.
				byte result = IsDirectBinding
					? ApiDefinitions.Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("drawGrabber"))
					: ApiDefinitions.Messaging.bool_objc_msgSendSuper(SuperHandle, Selector.GetHandle("drawGrabber"));
				return result != 0;
			}
			[Export("setDrawGrabber:")]
			set {
				byte flag = (byte)(value ? 1 : 0);
				if (IsDirectBinding)
					ApiDefinitions.Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setDrawGrabber:"), flag);
				else
					ApiDefinitions.Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setDrawGrabber:"), flag);
			}
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor GrabberColor {
			[Export("grabberColor")]
			get {
				if (IsDirectBinding)
					return Runtime.GetNSObject<UIColor>(ApiDefinitions.Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("grabberColor")), false);
				return Runtime.GetNSObject<UIColor>(ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("grabberColor")), false);
			}
			[Export("setGrabberColor:")]
			set {
				// Throws for a null color before any message is sent, so this setter never passes
				// nil to the native property.
				NativeHandle colorHandle = value.GetNonNullHandle(nameof(value));
				if (IsDirectBinding)
					ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setGrabberColor:"), colorHandle);
				else
					ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setGrabberColor:"), colorHandle);
				// Holds the color wrapper alive until the native setter has used its handle.
				GC.KeepAlive(value);
			}
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int GrabberHeight {
			[Export("grabberHeight")]
			get => GetInt("grabberHeight");
			[Export("setGrabberHeight:")]
			set => SetInt("setGrabberHeight:", value);
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int GrabberTopOffset {
			[Export("grabberTopOffset")]
			get => GetInt("grabberTopOffset");
			[Export("setGrabberTopOffset:")]
			set => SetInt("setGrabberTopOffset:", value);
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int GrabberWidth {
			[Export("grabberWidth")]
			get => GetInt("grabberWidth");
			[Export("setGrabberWidth:")]
			set => SetInt("setGrabberWidth:", value);
		}

		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIEdgeInsets Padding {
			[Export("padding")]
			get {
				IntPtr selector = Selector.GetHandle("padding");
				if (IsDirectBinding) {
					// On ARM64 the four-float struct comes back directly; other calling
					// conventions need the _stret variant, which writes the struct through a
					// hidden pointer.
					return Runtime.IsARM64CallingConvention
						? ApiDefinitions.Messaging.UIEdgeInsets_objc_msgSend(Handle, selector)
						: ApiDefinitions.Messaging.UIEdgeInsets_objc_msgSend_stret(Handle, selector);
				}
				return Runtime.IsARM64CallingConvention
					? ApiDefinitions.Messaging.UIEdgeInsets_objc_msgSendSuper(SuperHandle, selector)
					: ApiDefinitions.Messaging.UIEdgeInsets_objc_msgSendSuper_stret(SuperHandle, selector);
			}
			[Export("setPadding:")]
			set {
				if (IsDirectBinding)
					ApiDefinitions.Messaging.void_objc_msgSend_UIEdgeInsets(Handle, Selector.GetHandle("setPadding:"), value);
				else
					ApiDefinitions.Messaging.void_objc_msgSendSuper_UIEdgeInsets(SuperHandle, Selector.GetHandle("setPadding:"), value);
			}
		}

		/// <summary>
		/// Shared by the three integer properties; selectorName must be the exact Objective-C
		/// getter name, such as "grabberWidth", because a misspelling is not caught at compile
		/// time.
		/// </summary>
		int GetInt(string selectorName) {
			if (IsDirectBinding)
				return ApiDefinitions.Messaging.int_objc_msgSend(Handle, Selector.GetHandle(selectorName));
			return ApiDefinitions.Messaging.int_objc_msgSendSuper(SuperHandle, Selector.GetHandle(selectorName));
		}

		/// <summary>
		/// Setter counterpart of GetInt; the name must include the trailing colon, as in
		/// "setGrabberWidth:", because the selector takes one argument.
		/// </summary>
		void SetInt(string selectorName, int value) {
			if (IsDirectBinding)
				ApiDefinitions.Messaging.void_objc_msgSend_int(Handle, Selector.GetHandle(selectorName), value);
			else
				ApiDefinitions.Messaging.void_objc_msgSendSuper_int(SuperHandle, Selector.GetHandle(selectorName), value);
		}

		/// <summary>
		/// Builds a new proxy wrapper on each access; styling set on it applies to instances of the
		/// native class.
		/// </summary>
		public static DXGrabberViewAppearance Appearance => new DXGrabberViewAppearance(ApiDefinitions.Messaging.IntPtr_objc_msgSend(class_ptr, Selector.GetHandle("appearance")));

        /// <summary>
        /// Uses the native class registered for T, so the styling targets that subclass rather than
        /// every grabber view.
        /// </summary>
        public static DXGrabberViewAppearance GetAppearance<T>() where T : DXGrabberView => new DXGrabberViewAppearance(ApiDefinitions.Messaging.IntPtr_objc_msgSend(Class.GetHandle(typeof(T)), Selector.GetHandle("appearance")));

        /// <summary>
        /// Restricts the proxy to views placed inside the given container types.
        /// </summary>
        public static DXGrabberViewAppearance AppearanceWhenContainedIn(params Type[] containers) => new DXGrabberViewAppearance(UIAppearance.GetAppearance(class_ptr, containers));

        /// <summary>
        /// Restricts the proxy to views whose trait collection matches traits.
        /// </summary>
        public static DXGrabberViewAppearance GetAppearance(UITraitCollection traits) => new DXGrabberViewAppearance(UIAppearance.GetAppearance(class_ptr, traits));

        public static DXGrabberViewAppearance GetAppearance(UITraitCollection traits, params Type[] containers) => new DXGrabberViewAppearance(UIAppearance.GetAppearance(class_ptr, traits, containers));

        public static DXGrabberViewAppearance GetAppearance<T>(UITraitCollection traits) where T : DXGrabberView => new DXGrabberViewAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits));

        public static DXGrabberViewAppearance GetAppearance<T>(UITraitCollection traits, params Type[] containers) where T : DXGrabberView => new DXGrabberViewAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits, containers));
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle("DXGrabberView");
        public class DXGrabberViewAppearance : UIView.UIViewAppearance {
            /// <summary>
            /// Wraps a proxy handle returned by UIKit; the static appearance members of the outer
            /// class create these.
            /// </summary>
            protected internal DXGrabberViewAppearance(nint handle) : base(handle) {
            }

			public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
				return new DXGrabberViewAppearance(nativeHandle);
			}

			public static INativeObject? _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
				DXGrabberViewAppearance obj = new DXGrabberViewAppearance(nativeHandle);
				// When the caller passes ownership, the wrapper already holds its own reference,
				// so the passed one is released to keep the native retain count balanced.
				if (obj is not null && owns)
					Runtime.TryReleaseINativeObject(obj);
				return obj;
			}
        }

		public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
            return new DXGrabberView(nativeHandle);
		}

		public static INativeObject? _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
			DXGrabberView obj = new DXGrabberView(nativeHandle);
			// This follows the same ownership rule as the proxy factory above.
			if (obj is not null && owns)
				Runtime.TryReleaseINativeObject(obj);
			return obj;
		}
	}
}
