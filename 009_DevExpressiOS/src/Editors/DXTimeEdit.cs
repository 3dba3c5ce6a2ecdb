/*
 * Exposes a native time-picking editor view to C# by forwarding its members to the Objective-C
 * class that the static constructor looks up once and ClassHandle reports. Each native call first
 * checks IsDirectBinding, which every constructor sets. If the object's type is declared in the
 * binding assembly, the message goes to Handle through objc_msgSend. If a subclass from another
 * assembly derives from it, the message goes to SuperHandle through objc_msgSendSuper, so the
 * native DXTimeEdit implementation runs. DateDelegate is a typed layer over WeakDateDelegate,
 * whose cached field keeps the managed delegate reachable until Dispose clears it. The static
 * appearance members hand out DXTimeEditAppearance proxies.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
    [Register("DXTimeEdit", true)]
    public class DXTimeEdit : DXPickerEditBase {
        /// <summary>
        /// Native class pointer for "DXTimeEdit", set once by the static constructor; ClassHandle
        /// and the class-based appearance helpers read it.
        /// </summary>
        static readonly NativeHandle class_ptr;
        /// <summary>
        /// Managed copy of the delegate last read or written. The native property holds the
        /// delegate only weakly, so without this field the managed delegate could be collected
        /// while native code still points at it.
        /// </summary>
        object __mt_WeakDateDelegate_var;

        /// <summary>
        /// Reports the native class resolved by the static constructor rather than the base picker
        /// class.
        /// </summary>
        public override NativeHandle ClassHandle {
            get {
                return class_ptr;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public DXTimeEdit () : base (NSObjectFlag.Empty) {
            // True only when the runtime type is declared in the binding assembly. A subclass
            // defined elsewhere gets false, which sends every native call in this class through
            // SuperHandle.
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init")), "init");
                return;
            }
            // For such a subclass, init is sent to the superclass implementation, so the native
            // DXTimeEdit initializer runs instead of any override the subclass exports.
            InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
        }

        /// <summary>
        /// Creates the view from a keyed archive. coder must not be null, because its Handle is
        /// read before any native call is made.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [DesignatedInitializer]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("initWithCoder:")]
        public DXTimeEdit (NSCoder coder) : base (NSObjectFlag.Empty) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
            // Keeps coder reachable until the native initializer has used its handle; otherwise
            // the managed wrapper could be finalized during the call.
            GC.KeepAlive (coder);
        }

        /// <summary>
        /// Used by subclasses that create the native object themselves. No native message is sent
        /// here; only the dispatch mode is recorded.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected DXTimeEdit (NSObjectFlag t) : base (t) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native object that already exists, without sending init to it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal DXTimeEdit (NativeHandle handle) : base (handle) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Sends clearTime to the native editor, with no arguments and no result.
        /// </summary>
        [Export ("clearTime")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void ClearTime () {
            if (IsDirectBinding) {
                ApiDefinition.Messaging.void_objc_msgSend (Handle, Selector.GetHandle ("clearTime"));
                return;
            }
            ApiDefinition.Messaging.void_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("clearTime"));
        }

        /// <summary>
        /// The managed name differs from the selector: this method sends forceDateChanged.
        /// </summary>
        [Export ("forceDateChanged")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void ForceTimeChanged () {
            if (IsDirectBinding) {
                ApiDefinition.Messaging.void_objc_msgSend (Handle, Selector.GetHandle ("forceDateChanged"));
                return;
            }
            ApiDefinition.Messaging.void_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("forceDateChanged"));
        }

        /// <summary>
        /// hour and minute are passed unchanged as two native int arguments to setTime::. Nothing
        /// here checks their range, so handling of values such as 25 or -1 is left to the native
        /// method.
        /// </summary>
        [Export ("setTime::")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetTime (int hour, int minute) {
            if (IsDirectBinding) {
                ApiDefinition.Messaging.void_objc_msgSend_int_int (Handle, Selector.GetHandle ("setTime::"), hour, minute);
                return;
            }
            ApiDefinition.Messaging.void_objc_msgSendSuper_int_int (SuperHandle, Selector.GetHandle ("setTime::"), hour, minute);
        }

        /// <summary>
        /// The getter returns null when the stored delegate is not a DateEditDelegate. The setter
        /// accepts null, which clears the delegate, and throws for any non-null value that isn't an
        /// NSObject, because only an NSObject has a native handle to pass on.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public DateEditDelegate DateDelegate {
            get {
                return WeakDateDelegate as DateEditDelegate;
            }
            set {
                var __w = value as NSObject;
                if (value != null && __w == null)
                    throw new ArgumentException ("The object passed of type " + value.GetType () + " does not derive from NSObject");
                WeakDateDelegate = __w;
            }
        }

        /// <summary>
        /// Maps to the native setDateOnShowDialog property. BOOL travels as a byte: any non-zero
        /// byte reads as true, and true is written as 1, false as 0.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool SetTimeOnShowDialog {
            [Export ("setDateOnShowDialog")]
            get {
                byte ret;
                if (IsDirectBinding) {
                    ret = ApiDefinition.Messaging.bool_objc_msgSend (Handle, Selector.GetHandle ("setDateOnShowDialog"));
                } else {
                    ret = ApiDefinition.Messaging.bool_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("setDateOnShowDialog"));
                }
                return ret != 0;
            }
            [Export ("setSetDateOnShowDialog:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_bool (Handle, Selector.GetHandle ("setSetDateOnShowDialog:"), value ? (byte) 1 : (byte) 0);
                    return;
                }
                ApiDefinition.Messaging.void_objc_msgSendSuper_bool (SuperHandle, Selector.GetHandle ("setSetDateOnShowDialog:"), value ? (byte) 1 : (byte) 0);
            }
        }

        /// <summary>
        /// Maps to the native showPickerIcon property and uses the same byte encoding of BOOL.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool ShowTimeIcon {
            [Export ("showPickerIcon")]
            get {
                byte ret;
                if (IsDirectBinding) {
                    ret = ApiDefinition.Messaging.bool_objc_msgSend (Handle, Selector.GetHandle ("showPickerIcon"));
                } else {
                    ret = ApiDefinition.Messaging.bool_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("showPickerIcon"));
                }
                return ret != 0;
            }
            [Export ("setShowPickerIcon:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_bool (Handle, Selector.GetHandle ("setShowPickerIcon:"), value ? (byte) 1 : (byte) 0);
                    return;
                }
                ApiDefinition.Messaging.void_objc_msgSendSuper_bool (SuperHandle, Selector.GetHandle ("setShowPickerIcon:"), value ? (byte) 1 : (byte) 0);
            }
        }

        /// <summary>
        /// The enum crosses as a native integer. It is read as an IntPtr and narrowed through long,
        /// and written by widening to long and then to IntPtr. For example, an enum value of 1 is
        /// sent as IntPtr 1, so the managed enum numbers must match the native ones.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXTimeFormatMode TimeFormatMode {
            [Export ("timeFormatMode")]
            get {
                DXTimeFormatMode ret;
                if (IsDirectBinding) {
                    ret = (DXTimeFormatMode) (long) ApiDefinition.Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("timeFormatMode"));
                } else {
                    ret = (DXTimeFormatMode) (long) ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("timeFormatMode"));
                }
                return ret;
            }
            [Export ("setTimeFormatMode:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("setTimeFormatMode:"), (IntPtr) (long) value);
                    return;
                }
                ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (SuperHandle, Selector.GetHandle ("setTimeFormatMode:"), (IntPtr) (long) value);
            }
        }

        /// <summary>
        /// Read-only. It wraps the native icon settings object without taking ownership (owns is
        /// false), and a nil result comes back as null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXIconSettings TimeIcon {
            [Export ("timeIcon")]
            get {
                DXIconSettings ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<DXIconSettings> (ApiDefinition.Messaging.NativeHandle_objc_msgSend (Handle, Selector.GetHandle ("timeIcon")), false);
                } else {
                    ret = Runtime.GetNSObject<DXIconSettings> (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("timeIcon")), false);
                }
                return ret;
            }
        }

        /// <summary>
        /// Untyped delegate slot that the native side declares weak; DateDelegate builds on it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual NSObject WeakDateDelegate {
            [Export ("dateDelegate", ArgumentSemantic.Weak)]
            get {
                NSObject retObj;
                if (IsDirectBinding) {
                    retObj = Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSend (Handle, Selector.GetHandle ("dateDelegate")), false);
                } else {
                    retObj = Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("dateDelegate")), false);
                }
                // MarkDirty records that this wrapper now carries managed state. The field then
                // pins the returned object for as long as the wrapper keeps it.
                MarkDirty ();
                __mt_WeakDateDelegate_var = retObj;
                return retObj;
            }
            [Export ("setDateDelegate:", ArgumentSemantic.Weak)]
            set {
                // GetHandle yields a zero handle for null, so assigning null clears the native
                // delegate.
                var valueHandle = value.GetHandle ();
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (Handle, Selector.GetHandle ("setDateDelegate:"), valueHandle);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (SuperHandle, Selector.GetHandle ("setDateDelegate:"), valueHandle);
                }
                // Keeps value alive until the native setter has stored its handle.
                GC.KeepAlive (value);
                MarkDirty ();
                // The native side keeps value only weakly; this field is what stops the managed
                // delegate from being collected.
                __mt_WeakDateDelegate_var = value;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose (bool disposing) {
            base.Dispose (disposing);
            if (Handle == IntPtr.Zero) {
                __mt_WeakDateDelegate_var = null;
            }
        }

        /// <summary>
        /// Resolves the native class by name once, before any member of the type is used.
        /// </summary>
        static DXTimeEdit () {
            class_ptr = Class.GetHandle ("DXTimeEdit");
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance Appearance {
            get {
                // Sends appearance to the DXTimeEdit class itself, so settings on the proxy reach
                // DXTimeEdit instances in general. Each read builds a new wrapper around the proxy
                // handle.
                return new DXTimeEditAppearance (ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance")));
            }
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance GetAppearance<T> () where T : DXTimeEdit
        {
            // Uses T's native class instead of class_ptr, so the proxy affects only T and its
            // subclasses.
            return new DXTimeEditAppearance (ApiDefinition.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance AppearanceWhenContainedIn (params Type [] containers)
        {
            // Restricts the proxy to editors placed inside views of the listed container types.
            return new DXTimeEditAppearance (UIAppearance.GetAppearance (class_ptr, containers));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance GetAppearance (UITraitCollection traits)
        {
            // Restricts the proxy to editors whose trait environment matches traits.
            return new DXTimeEditAppearance (UIAppearance.GetAppearance (class_ptr, traits));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance GetAppearance (UITraitCollection traits, params Type [] containers)
        {
            // Combines the trait and container restrictions on the DXTimeEdit class.
            return new DXTimeEditAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance GetAppearance<T> (UITraitCollection traits) where T : DXTimeEdit
        {
            // Same trait restriction, applied to T's native class.
            return new DXTimeEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTimeEditAppearance GetAppearance<T> (UITraitCollection traits, params Type [] containers) where T : DXTimeEdit
        {
            // Trait and container restrictions applied to T's native class.
            return new DXTimeEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
        }

        /// <summary>
        /// Typed wrapper for the proxies built above. It adds nothing beyond the picker-edit base
        /// appearance members.
        /// </summary>
        public class DXTimeEditAppearance : DXPickerEditBase.DXPickerEditBaseAppearance {
            protected internal DXTimeEditAppearance (IntPtr handle) : base (handle) {
            }
        }
    }
}
