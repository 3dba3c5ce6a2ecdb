/*
 * Wraps the native DXPasswordEdit view class so .NET code can create one and read or set its
 * password-related properties. Every accessor picks one of two dispatch paths from
 * IsDirectBinding, which each constructor sets first. One path sends a plain message to Handle;
 * the other sends to SuperHandle when the object's type is a subclass from another assembly.
 * Static members hand out UIAppearance proxies wrapped in the nested appearance class. The two
 * static factory methods let the runtime build wrappers around existing native handles through the
 * handle constructor.
 */
using System;
using System.ComponentModel;
using ApiDefinition;
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreGraphics;

namespace DevExpress.iOS.Editors {
    [Register("DXPasswordEdit", true)]
    public class DXPasswordEdit : DXTextEditBase, INSObjectFactory, INativeObject {
        /// <summary>
        /// Looked up once by name when the type initializes; ClassHandle and the non-generic
        /// appearance methods all reuse it.
        /// </summary>
        static readonly NativeHandle class_ptr = Class.GetHandle("DXPasswordEdit");
        /// <summary>
        /// Calls the base constructor with NSObjectFlag.Empty so no native object exists yet, then
        /// sends init itself and hands the returned pointer to InitializeHandle, which makes it
        /// this wrapper's handle.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("init")]
        public DXPasswordEdit()
            : base(NSObjectFlag.Empty) {
            // True only when the runtime type is declared in this same assembly. A subclass
            // defined elsewhere gets false, so its calls go through objc_msgSendSuper and reach
            // this class's native implementation instead of re-entering the subclass's exported
            // overrides.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle(Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("init")), "init");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("init")), "init");
            }
        }
        /// <summary>
        /// Tells the runtime which native class this wrapper stands for.
        /// </summary>
        public override NativeHandle ClassHandle { get { return class_ptr; } }
        /// <summary>
        /// Proxy for the whole native class: values set on it apply to every DXPasswordEdit,
        /// subclasses included.
        /// </summary>
        public static DXPasswordEditAppearance Appearance {
            get {
                return new DXPasswordEditAppearance(Messaging.IntPtr_objc_msgSend(class_ptr, Selector.GetHandle("appearance")));
            }
        }
        /// <summary>
        /// Uses T's own native class, so settings reach only T and its subclasses, not plain
        /// DXPasswordEdit instances.
        /// </summary>
        public static DXPasswordEditAppearance GetAppearance<T>() where T : DXPasswordEdit {
            return new DXPasswordEditAppearance(Messaging.IntPtr_objc_msgSend(Class.GetHandle(typeof(T)), Selector.GetHandle("appearance")));
        }
        /// <summary>
        /// Settings made through this proxy apply only to instances placed inside views of the
        /// given container types.
        /// </summary>
        public static DXPasswordEditAppearance AppearanceWhenContainedIn(params System.Type[] containers) {
            return new DXPasswordEditAppearance(UIAppearance.GetAppearance(class_ptr, containers));
        }
        /// <summary>
        /// Narrows the proxy to instances whose trait collection matches traits, for example only a
        /// compact horizontal size class.
        /// </summary>
        public static DXPasswordEditAppearance GetAppearance(UITraitCollection traits) {
            return new DXPasswordEditAppearance(UIAppearance.GetAppearance(class_ptr, traits));
        }
        /// <summary>
        /// Combines both filters: the traits must match and the instance must sit inside the given
        /// containers.
        /// </summary>
        public static DXPasswordEditAppearance GetAppearance(UITraitCollection traits, params System.Type[] containers) {
            return new DXPasswordEditAppearance(UIAppearance.GetAppearance(class_ptr, traits, containers));
        }
        public static DXPasswordEditAppearance GetAppearance<T>(UITraitCollection traits) where T : DXPasswordEdit {
            return new DXPasswordEditAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits));
        }
        public static DXPasswordEditAppearance GetAppearance<T>(UITraitCollection traits, params System.Type[] containers) where T : DXPasswordEdit {
            return new DXPasswordEditAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits, containers));
        }
        /// <summary>
        /// Rebuilds the view from archived data, such as a storyboard or nib, by sending
        /// initWithCoder: with the coder's handle.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("initWithCoder:")]
        [DesignatedInitializer]
        public DXPasswordEdit(NSCoder coder) : base(NSObjectFlag.Empty) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle(Messaging.IntPtr_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper_IntPtr(this.SuperHandle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
            // Keeps the managed coder reachable until the native call has returned, because only
            // its raw handle was passed.
            GC.KeepAlive(coder);
        }
        /// <summary>
        /// For subclasses that create the native object themselves; it only sets the dispatch flag
        /// and sends no init message.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DXPasswordEdit(NSObjectFlag t) : base(t) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }
        /// <summary>
        /// Wraps a native object that already exists; the factory methods below use it, and it
        /// sends no init.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DXPasswordEdit(ObjCRuntime.NativeHandle handle) : base(handle) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }
        [Export("passwordHideImage")]
    [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIImage PasswordHideImage {
            get {
                UIImage retval;
                if (IsDirectBinding) {
                    // Passing false means the wrapper does not take over a reference from this
                    // call; the runtime manages the image's lifetime on its own.
                    retval = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("passwordHideImage")), false);
                } else {
                    retval = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("passwordHideImage")), false);
                }
                return retval;
            }
            [Export("setPasswordHideImage:")]
            set {
                // The handle is read once before branching so both dispatch paths pass the same
                // pointer.
                ObjCRuntime.NativeHandle arg0 = value.GetHandle();
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("setPasswordHideImage:"), arg0);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle(this.SuperHandle, Selector.GetHandle("setPasswordHideImage:"), arg0);
                }
                // Holds value alive until the setter message finishes, since the native side
                // received only its raw handle.
                GC.KeepAlive(value);
            }
        }
        [Export("passwordIcon")]
    [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXIconSettings PasswordIcon {
            get {
                DXIconSettings retval;
                if (IsDirectBinding) {
                    retval = Runtime.GetNSObject<DXIconSettings>(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("passwordIcon")), false);
                } else {
                    retval = Runtime.GetNSObject<DXIconSettings>(Messaging.NativeHandle_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("passwordIcon")), false);
                }
                return retval;
            }
        }
        [Export("passwordIconVisibility")]
    [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXIconMode PasswordIconVisibility {
            get {
                DXIconMode retval;
                if (IsDirectBinding) {
                    // The native enum arrives as a pointer-sized integer; casting through long
                    // turns, say, a native 2 into the DXIconMode member whose value is 2.
                    retval = (DXIconMode)(long)Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("passwordIconVisibility"));
                } else {
                    retval = (DXIconMode)(long)Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("passwordIconVisibility"));
                }
                return retval;
            }
            [Export("setPasswordIconVisibility:")]
            set {
                if (IsDirectBinding) {
                    // Reverse of the getter: the enum's numeric value is widened to long and sent
                    // as a pointer-sized argument.
                    Messaging.void_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("setPasswordIconVisibility:"), (IntPtr)(long)value);
                } else {
                    Messaging.void_objc_msgSendSuper_IntPtr(this.SuperHandle, Selector.GetHandle("setPasswordIconVisibility:"), (IntPtr)(long)value);
                }
            }
        }
        [Export("passwordShowImage")]
    [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIImage PasswordShowImage {
            get {
                UIImage retval;
                if (IsDirectBinding) {
                    retval = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle("passwordShowImage")), false);
                } else {
                    retval = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("passwordShowImage")), false);
                }
                return retval;
            }
            [Export("setPasswordShowImage:")]
            set {
                ObjCRuntime.NativeHandle arg0 = value.GetHandle();
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle(this.Handle, Selector.GetHandle("setPasswordShowImage:"), arg0);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle(this.SuperHandle, Selector.GetHandle("setPasswordShowImage:"), arg0);
                }
                GC.KeepAlive(value);
            }
        }
        [Export("showPassword")]
    [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool ShowPassword {
            get {
                // An Objective-C BOOL comes back as a byte, and any nonzero value counts as true.
                byte retval;
                if (IsDirectBinding) {
                    retval = Messaging.bool_objc_msgSend(this.Handle, Selector.GetHandle("showPassword"));
                } else {
                    retval = Messaging.bool_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("showPassword"));
                }
                return retval != 0;
            }
            [Export("setShowPassword:")]
            set {
                if (IsDirectBinding) {
                    // true is sent as 1 and false as 0.
                    Messaging.void_objc_msgSend_bool(this.Handle, Selector.GetHandle("setShowPassword:"), (byte)(value ? 1 : 0));
                } else {
                    Messaging.void_objc_msgSendSuper_bool(this.SuperHandle, Selector.GetHandle("setShowPassword:"), (byte)(value ? 1 : 0));
                }
            }
        }
        /// <summary>
        /// Lets the runtime build a wrapper of this type for a native pointer it receives, using
        /// the handle constructor.
        /// </summary>
        public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
            return new DXPasswordEdit(nativeHandle);
        }
        /// <summary>
        /// When owns is true the caller is handing over a reference. The new wrapper holds its own,
        /// so TryReleaseINativeObject drops the handed-over one and keeps the count balanced.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            DXPasswordEdit obj = new DXPasswordEdit(nativeHandle);
            if (obj != null & owns) {
                Runtime.TryReleaseINativeObject(obj);
            }
            return obj;
        }
        /// <summary>
        /// Typed wrapper for the proxy pointers returned by the appearance methods; it adds no
        /// members to the base editor's appearance type.
        /// </summary>
        public class DXPasswordEditAppearance : DXTextEditBaseAppearance, INSObjectFactory, INativeObject {
            protected internal DXPasswordEditAppearance(nint handle) : base(handle) { }
            public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
                return new DXPasswordEditAppearance(nativeHandle);
            }
            public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
                DXPasswordEditAppearance obj = new DXPasswordEditAppearance(nativeHandle);
                if (obj != null & owns) {
                    Runtime.TryReleaseINativeObject(obj);
                }
                return obj;
            }
        }
    }
}
