/*
 * Exposes the native DXComboBoxEdit view class to managed code. Each property reads or writes the
 * native object by sending an Objective-C message on its handle, and the static members return
 * UIAppearance proxies for styling many instances at once. Each native property accessor checks
 * IsDirectBinding, which every constructor sets, to decide whether to message the object itself or
 * its superclass implementation. Only ContentContainerController keeps managed state, a cached
 * reference that Dispose clears once the native handle is gone. The factory methods at the end let
 * the runtime create a managed peer for a handle it receives from native code.
 */
using System;
using System.ComponentModel;
using UIKit;
using ObjCRuntime;
using Foundation;
using ApiDefinition;

namespace DevExpress.iOS.Editors {
    /// <summary>
    /// The true flag marks this type as a wrapper for an existing Objective-C class registered
    /// under the name DXComboBoxEdit.
    /// </summary>
    [Register("DXComboBoxEdit", true)]
    public class DXComboBoxEdit : DXItemsEditBase {
        /// <summary>
        /// Native class handle, looked up once by name in the static constructor and used as the
        /// receiver for the static appearance calls.
        /// </summary>
        static readonly NativeHandle class_ptr;
        /// <summary>
        /// Managed copy of the last controller read or written; the native property is weak, so
        /// this field is what keeps the managed controller object reachable from this view.
        /// </summary>
        IDXContentContainerController __mt_ContentContainerController_var;

        /// <summary>
        /// Returns the handle the static constructor found, telling the runtime which Objective-C
        /// class this managed type maps to.
        /// </summary>
        public override NativeHandle ClassHandle {
            get { return class_ptr; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Export("initWithCoder:")]
        [DesignatedInitializer]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public DXComboBoxEdit (NSCoder coder) : base (NSObjectFlag.Empty)
        {
            // True only when the object's runtime type is declared in this assembly. For a managed
            // subclass from another assembly, messages go through SuperHandle so that the native
            // implementation runs, instead of being dispatched back into the subclass's own export
            // of the same selector, which could recurse.
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                // The NSObjectFlag base constructor only allocates, so this constructor sends
                // initWithCoder: itself and stores the returned handle, as happens when the view
                // is decoded from an archive such as a storyboard.
                InitializeHandle (Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
            // Keeps the coder alive until the native init has finished reading from its handle.
            GC.KeepAlive (coder);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Export("init")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public DXComboBoxEdit () : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                // Same allocate-then-init sequence as the coder constructor, but using plain init.
                InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected DXComboBoxEdit (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected internal DXComboBoxEdit (NativeHandle handle) : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
        }

        virtual public bool AllowFilter {
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("allowFilter")]
            get {
                bool __ret;
                if (IsDirectBinding) {
                    // An Objective-C BOOL comes back as a byte, so any nonzero value reads as
                    // true.
                    __ret = Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("allowFilter")) != 0;
                } else {
                    __ret = Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("allowFilter")) != 0;
                }
                return __ret;
            }
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("setAllowFilter:")]
            set {
                if (IsDirectBinding) {
                    // The bool is sent as the byte 1 or 0.
                    Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setAllowFilter:"), value ? (byte) 1 : (byte) 0);
                } else {
                    Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setAllowFilter:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        virtual public UIImage CloseDropDownImage {
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("closeDropdownImage")]
            get {
                UIImage __ret;
                if (IsDirectBinding) {
                    // A zero handle becomes null, so an unset image reads as null.
                    __ret = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("closeDropdownImage")));
                } else {
                    __ret = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("closeDropdownImage")));
                }
                return __ret;
            }
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("setCloseDropdownImage:")]
            set {
                // A null image is sent as a zero handle, which clears the native value.
                NativeHandle value__handle = value.GetHandle ();
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setCloseDropdownImage:"), value__handle);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setCloseDropdownImage:"), value__handle);
                }
                GC.KeepAlive (value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        virtual public IDXContentContainerController ContentContainerController {
            [Export("contentContainerController", ArgumentSemantic.Weak)]
            get {
                IDXContentContainerController __ret;
                if (IsDirectBinding) {
                    __ret = Runtime.GetINativeObject<IDXContentContainerController>(Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("contentContainerController")), false);
                } else {
                    __ret = Runtime.GetINativeObject<IDXContentContainerController>(Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("contentContainerController")), false);
                }
                // Flags this managed peer as holding managed state, so the runtime keeps it paired
                // with its handle together with the cached controller below.
                MarkDirty ();
                // Refreshing the cache on every read keeps it in step with the controller the
                // native side currently holds, including null.
                __mt_ContentContainerController_var = __ret;
                return __ret;
            }
            [Export("setContentContainerController:", ArgumentSemantic.Weak)]
            set {
                // A null controller is sent as a zero handle, which clears the native weak
                // reference.
                NativeHandle value__handle = value.GetHandle ();
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setContentContainerController:"), value__handle);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setContentContainerController:"), value__handle);
                }
                GC.KeepAlive (value);
                MarkDirty ();
                // Holds the managed controller strongly, since the native weak reference would not
                // stop it from being collected.
                __mt_ContentContainerController_var = value;
            }
        }

        /// <summary>
        /// Read-only in managed code; a zero handle from the native getter yields null.
        /// </summary>
        virtual public DevExpress.iOS.Editors.DXIconSettings DropDownIcon {
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("dropdownIcon")]
            get {
                DevExpress.iOS.Editors.DXIconSettings __ret;
                if (IsDirectBinding) {
                    __ret = Runtime.GetNSObject<DevExpress.iOS.Editors.DXIconSettings>(Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("dropdownIcon")));
                } else {
                    __ret = Runtime.GetNSObject<DevExpress.iOS.Editors.DXIconSettings>(Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dropdownIcon")));
                }
                return __ret;
            }
        }

        virtual public UIImage DropDownImage {
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("dropdownImage")]
            get {
                UIImage __ret;
                if (IsDirectBinding) {
                    __ret = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("dropdownImage")));
                } else {
                    __ret = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dropdownImage")));
                }
                return __ret;
            }
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("setDropdownImage:")]
            set {
                NativeHandle value__handle = value.GetHandle ();
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDropdownImage:"), value__handle);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDropdownImage:"), value__handle);
                }
                GC.KeepAlive (value);
            }
        }

        virtual public bool HasExternContainer {
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("hasExternContainer")]
            get {
                bool __ret;
                if (IsDirectBinding) {
                    __ret = Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("hasExternContainer")) != 0;
                } else {
                    __ret = Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("hasExternContainer")) != 0;
                }
                return __ret;
            }
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("setHasExternContainer:")]
            set {
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setHasExternContainer:"), value ? (byte) 1 : (byte) 0);
                } else {
                    Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setHasExternContainer:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        virtual public bool ShowDropDownIcon {
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("showDropdownIcon")]
            get {
                bool __ret;
                if (IsDirectBinding) {
                    __ret = Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("showDropdownIcon")) != 0;
                } else {
                    __ret = Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("showDropdownIcon")) != 0;
                }
                return __ret;
            }
            [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
            [Export("setShowDropdownIcon:")]
            set {
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setShowDropdownIcon:"), value ? (byte) 1 : (byte) 0);
                } else {
                    Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setShowDropdownIcon:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        /// <summary>
        /// Proxy for the native DXComboBoxEdit class itself, through which values apply to that
        /// class's instances via UIAppearance; a new proxy wrapper is built on each read.
        /// </summary>
        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance Appearance {
            get {
                return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance(Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance")));
            }
        }

        /// <summary>
        /// Sends appearance to the Objective-C class registered for T, so settings can target one
        /// subclass without affecting the base class.
        /// </summary>
        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance GetAppearance<T> () where T : DevExpress.iOS.Editors.DXComboBoxEdit
        {
            return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance (Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
        }

        /// <summary>
        /// Restricts the proxy to combo boxes placed inside views of the given container types.
        /// </summary>
        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance AppearanceWhenContainedIn(params Type [] containers) {
            return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance (UIKit.UIAppearance.GetAppearance (class_ptr, containers));
        }

        /// <summary>
        /// Applies only where a view's trait collection matches the given traits, for example a
        /// particular size class.
        /// </summary>
        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance GetAppearance(UITraitCollection traits) {
            return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance(UIKit.UIAppearance.GetAppearance (class_ptr, traits));
        }

        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance GetAppearance(UITraitCollection traits, params Type [] containers) {
            return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance(UIKit.UIAppearance.GetAppearance (class_ptr, traits, containers));
        }

        /// <summary>
        /// Combines the subclass targeting of GetAppearance&lt;T&gt;() with trait matching.
        /// </summary>
        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance GetAppearance<T>(UITraitCollection traits) where T: DevExpress.iOS.Editors.DXComboBoxEdit
        {
            return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance(UIKit.UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
        }

        static public DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance GetAppearance<T>(UITraitCollection traits, params Type [] containers) where T: DevExpress.iOS.Editors.DXComboBoxEdit
        {
            // This overload passes both traits and containers, like the non-generic overload with
            // the same parameters.
            return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance(UIKit.UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if (this.Handle == IntPtr.Zero) {
                __mt_ContentContainerController_var = null;
            }
        }

        /// <summary>
        /// Looks the class up by its Objective-C name once, before any static member such as
        /// Appearance sends a message to it.
        /// </summary>
        static DXComboBoxEdit ()
        {
            class_ptr = Class.GetHandle ("DXComboBoxEdit");
        }

        /// <summary>
        /// Typed UIAppearance proxy for this editor; it inherits the base editor proxy's members
        /// and adds none here.
        /// </summary>
        public class DXComboBoxEditAppearance : DXItemsEditBase.DXItemsEditBaseAppearance {
            protected internal DXComboBoxEditAppearance (IntPtr handle) : base (handle) { }

            public static new Foundation.NSObject _Xamarin_ConstructNSObject(ObjCRuntime.NativeHandle nativeHandle) {
                return new DXComboBoxEditAppearance(nativeHandle);
            }

            public static new ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject(ObjCRuntime.NativeHandle nativeHandle, bool owns) {
                var ret = new DXComboBoxEditAppearance(nativeHandle);
                // When owns is true, the caller's reference is released once, leaving the peer
                // holding its own.
                if (owns) Runtime.TryReleaseINativeObject(ret);
                return ret;
            }
        }

        /// <summary>
        /// Factory the runtime can call to create a managed peer for a native DXComboBoxEdit handle
        /// through the handle constructor.
        /// </summary>
        public static new Foundation.NSObject _Xamarin_ConstructNSObject(ObjCRuntime.NativeHandle nativeHandle) {
            return new DXComboBoxEdit(nativeHandle);
        }

        public static new ObjCRuntime.INativeObject _Xamarin_ConstructINativeObject(ObjCRuntime.NativeHandle nativeHandle, bool owns) {
            var ret = new DXComboBoxEdit(nativeHandle);
            if (owns) Runtime.TryReleaseINativeObject(ret);
            return ret;
        }
    }
}
