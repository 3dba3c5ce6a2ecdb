/*
 * Wraps the native DXPickerEditBase class, a text-edit subclass with no members of its own here,
 * so .NET code can create instances, decode them from archives and style them through
 * UIAppearance. Each constructor sets IsDirectBinding first. The init paths then send their
 * message to Handle when the object's type belongs to this assembly, or to SuperHandle for
 * subclasses from other assemblies. The static factories rebuild wrappers from native handles
 * through the handle constructor, and the nested appearance type wraps proxy pointers.
 */
using System;
using System.ComponentModel;
using ApiDefinition;
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreGraphics;

namespace DevExpress.iOS.Editors {
    [Register("DXPickerEditBase", true)]
    public class DXPickerEditBase : DXTextEditBase, INSObjectFactory, INativeObject {
        /// <summary>
        /// Resolved by name once per type initialization and shared by ClassHandle and the
        /// non-generic appearance methods.
        /// </summary>
        static readonly NativeHandle class_ptr = Class.GetHandle("DXPickerEditBase");
        /// <summary>
        /// The base is given NSObjectFlag.Empty so it creates nothing; this constructor sends init
        /// and stores the returned pointer through InitializeHandle.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("init")]
        public DXPickerEditBase()
            : base(NSObjectFlag.Empty) {
            // A subclass from another assembly gets false, which routes init to the superclass so
            // this class's native initializer runs.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle(Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("init")), "init");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("init")), "init");
            }
        }
        public override NativeHandle ClassHandle { get { return class_ptr; } }
        /// <summary>
        /// Settings on this proxy reach every picker editor built on this native class, including
        /// its subclasses.
        /// </summary>
        public static DXPickerEditBaseAppearance Appearance {
            get {
                return new DXPickerEditBaseAppearance(Messaging.IntPtr_objc_msgSend(class_ptr, Selector.GetHandle("appearance")));
            }
        }
        /// <summary>
        /// Scopes the proxy to T's native class only.
        /// </summary>
        public static DXPickerEditBaseAppearance GetAppearance<T>() where T : DXPickerEditBase {
            return new DXPickerEditBaseAppearance(Messaging.IntPtr_objc_msgSend(Class.GetHandle(typeof(T)), Selector.GetHandle("appearance")));
        }
        /// <summary>
        /// Restricts the proxy to instances inside views of the listed container types.
        /// </summary>
        public static DXPickerEditBaseAppearance AppearanceWhenContainedIn(params System.Type[] containers) {
            return new DXPickerEditBaseAppearance(UIAppearance.GetAppearance(class_ptr, containers));
        }
        public static DXPickerEditBaseAppearance GetAppearance(UITraitCollection traits) {
            return new DXPickerEditBaseAppearance(UIAppearance.GetAppearance(class_ptr, traits));
        }
        public static DXPickerEditBaseAppearance GetAppearance(UITraitCollection traits, params System.Type[] containers) {
            return new DXPickerEditBaseAppearance(UIAppearance.GetAppearance(class_ptr, traits, containers));
        }
        public static DXPickerEditBaseAppearance GetAppearance<T>(UITraitCollection traits) where T : DXPickerEditBase {
            return new DXPickerEditBaseAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits));
        }
        public static DXPickerEditBaseAppearance GetAppearance<T>(UITraitCollection traits, params System.Type[] containers) where T : DXPickerEditBase {
            return new DXPickerEditBaseAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits, containers));
        }
        /// <summary>
        /// Used when the view is decoded from an archive; the coder's handle is passed straight to
        /// initWithCoder:.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("initWithCoder:")]
        [DesignatedInitializer]
        public DXPickerEditBase(NSCoder coder) : base(NSObjectFlag.Empty) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle(Messaging.IntPtr_objc_msgSend_IntPtr(this.Handle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper_IntPtr(this.SuperHandle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
            // The coder must outlive the native call, which holds only its handle.
            GC.KeepAlive(coder);
        }
        /// <summary>
        /// Leaves native creation to the subclass; only the dispatch flag is set.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DXPickerEditBase(NSObjectFlag t) : base(t) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }
        /// <summary>
        /// Wraps an existing native pointer without sending init, as the factory methods require.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DXPickerEditBase(ObjCRuntime.NativeHandle handle) : base(handle) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }
        public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
            return new DXPickerEditBase(nativeHandle);
        }
        /// <summary>
        /// With owns true, the reference the caller passed is released because the new wrapper
        /// already holds one.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            DXPickerEditBase obj = new DXPickerEditBase(nativeHandle);
            if (obj != null & owns) {
                Runtime.TryReleaseINativeObject(obj);
            }
            return obj;
        }
        /// <summary>
        /// Wraps appearance proxy pointers for this class and adds nothing beyond the base editor's
        /// appearance members.
        /// </summary>
        public class DXPickerEditBaseAppearance : DXTextEditBaseAppearance, INSObjectFactory, INativeObject {
            protected internal DXPickerEditBaseAppearance(nint handle) : base(handle) { }
            public static NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
                return new DXPickerEditBaseAppearance(nativeHandle);
            }
            public static INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
                DXPickerEditBaseAppearance obj = new DXPickerEditBaseAppearance(nativeHandle);
                if (obj != null & owns) {
                    Runtime.TryReleaseINativeObject(obj);
                }
                return obj;
            }
        }
    }
}
