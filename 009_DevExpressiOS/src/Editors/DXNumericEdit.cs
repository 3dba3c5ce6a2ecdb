/*
 * Exposes a native numeric text-edit control to C#, turning each property read or write into an
 * Objective-C message sent to the wrapped native object. Every instance accessor checks
 * IsDirectBinding, which each constructor sets, and sends either to the object itself or to its
 * superclass implementation through SuperHandle. Strings cross as CFString handles made for the
 * call and released after it, and GC.KeepAlive holds managed arguments until the send returns. The
 * delegate is held weakly on the native side and strongly in a managed field. The static members
 * return UIAppearance proxies scoped by class, container types or trait collection.
 */
using System;
using System.ComponentModel;
using Foundation;
using UIKit;
using ObjCRuntime;
using GraphicLayout;
using Style;
using ApiDefinition;


namespace DevExpress.iOS.Editors {
	/// <summary>
	/// Register ties this managed class to the native class of the same name, so the runtime can
	/// map native instances of it back to this type.
	/// </summary>
	[Register("DXNumericEdit", true)]
	public class DXNumericEdit : DXTextEditBase
    {
        /// <summary>
        /// Resolved once in the static constructor and shared by ClassHandle and the class-level
        /// appearance members below.
        /// </summary>
        static readonly NativeHandle class_ptr;

        /// <summary>
        /// The base machinery reads this to know which native class to allocate for a new instance.
        /// </summary>
        public override NativeHandle ClassHandle { get { return class_ptr; } }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("init")]
        public DXNumericEdit() : base(NSObjectFlag.Empty)
        {
            // True only when the runtime type is declared in the same assembly as the messaging
            // helpers. A managed subclass from elsewhere gets false, so calls go through
            // SuperHandle to the native implementation and do not reach back into that subclass's
            // overrides.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            // base(NSObjectFlag.Empty) skipped the base initializer, so init is sent here and
            // InitializeHandle stores the returned handle, with the selector name passed for its
            // error reporting.
            if (IsDirectBinding)
                InitializeHandle(Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("init")), "init");
            else
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("init")), "init");
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [DesignatedInitializer]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("initWithCoder:")]
        public DXNumericEdit(NSCoder coder) : base(NSObjectFlag.Empty)
        {
            // Set before the message is sent, because the choice between a direct send and a super
            // send depends on it.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding)
                InitializeHandle(Messaging.IntPtr_objc_msgSend_IntPtr(Handle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            else
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            // Keeps the coder wrapper from being collected while its raw handle is still in use by
            // the native call.
            GC.KeepAlive(coder);
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DXNumericEdit(NSObjectFlag t) : base(t)
        {
            // For subclasses that run their own native initializer; only the dispatch flag is set
            // and no init message is sent.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DXNumericEdit(NativeHandle handle) : base(handle)
        {
            // Wraps a native object that already exists, so no initializer is sent; only the
            // dispatch mode is worked out.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string DecimalSeparator {
            [Export("decimalSeparator")]
            get {
                if (IsDirectBinding)
                    return CoreFoundation.CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("decimalSeparator")), false);
                return CoreFoundation.CFString.FromHandle(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("decimalSeparator")), false);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string DisplayFormat {
            [Export("displayFormat")]
            get {
                if (IsDirectBinding)
                    return CoreFoundation.CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("displayFormat")), false);
                return CoreFoundation.CFString.FromHandle(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("displayFormat")), false);
            }
            [Export("setDisplayFormat:")]
            set {
                // A temporary native copy of the managed string. It must live until the send
                // returns and is freed just below.
                NativeHandle native_value = CoreFoundation.CFString.CreateNative(value);
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setDisplayFormat:"), native_value);
                else
                    Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setDisplayFormat:"), native_value);
                // Releasing here balances CreateNative above; skipping it would leak one native
                // string on each assignment.
                CoreFoundation.CFString.ReleaseNative(native_value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual IDXDisplayTextProvider DisplayTextProvider {
            [Export("displayTextProvider")]
            get {
                if (IsDirectBinding)
                    return Runtime.GetINativeObject<IDXDisplayTextProvider>(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("displayTextProvider")), false);
                return Runtime.GetINativeObject<IDXDisplayTextProvider>(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("displayTextProvider")), false);
            }
            [Export("setDisplayTextProvider:")]
            set {
                // GetNonNullHandle rejects a null provider before any message is sent, so the
                // native property can't be cleared from C#.
                NativeHandle native_value = value.GetNonNullHandle("value");
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setDisplayTextProvider:"), native_value);
                else
                    Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setDisplayTextProvider:"), native_value);
                // Holds the provider wrapper alive until after the native setter has taken its own
                // reference.
                GC.KeepAlive(value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXIconSettings DownIcon {
            [Export("downIcon")]
            get {
                if (IsDirectBinding)
                    return Runtime.GetNSObject<DXIconSettings>(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("downIcon")), false);
                return Runtime.GetNSObject<DXIconSettings>(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("downIcon")), false);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool DownIconEnabled {
            [Export("downIconEnabled")]
            get {
                // The native BOOL comes back as a byte, so any nonzero value reads as true.
                if (IsDirectBinding)
                    return Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("downIconEnabled")) != 0;
                return Messaging.bool_objc_msgSendSuper(SuperHandle, Selector.GetHandle("downIconEnabled")) != 0;
            }
            [Export("setDownIconEnabled:")]
            set {
                // Booleans are sent as a byte, 1 or 0, to match the native BOOL argument.
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setDownIconEnabled:"), (byte)(value ? 1 : 0));
                else
                    Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setDownIconEnabled:"), (byte)(value ? 1 : 0));
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nint MaxDecimalDigitCount {
            [Export("maxDecimalDigitCount")]
            get {
                if (IsDirectBinding)
                    return Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("maxDecimalDigitCount"));
                // The value passes through as a native-sized integer with no range check on either
                // side.
                return Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("maxDecimalDigitCount"));
            }
            [Export("setMaxDecimalDigitCount:")]
            set {
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_IntPtr(Handle, Selector.GetHandle("setMaxDecimalDigitCount:"), value);
                else
                    Messaging.void_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("setMaxDecimalDigitCount:"), value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool ShowDownIcon {
            [Export("showDownIcon")]
            get {
                if (IsDirectBinding)
                    return Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("showDownIcon")) != 0;
                return Messaging.bool_objc_msgSendSuper(SuperHandle, Selector.GetHandle("showDownIcon")) != 0;
            }
            [Export("setShowDownIcon:")]
            set {
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setShowDownIcon:"), (byte)(value ? 1 : 0));
                else
                    Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setShowDownIcon:"), (byte)(value ? 1 : 0));
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool ShowUpIcon {
            [Export("showUpIcon")]
            get {
                if (IsDirectBinding)
                    return Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("showUpIcon")) != 0;
                return Messaging.bool_objc_msgSendSuper(SuperHandle, Selector.GetHandle("showUpIcon")) != 0;
            }
            [Export("setShowUpIcon:")]
            set {
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setShowUpIcon:"), (byte)(value ? 1 : 0));
                else
                    Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setShowUpIcon:"), (byte)(value ? 1 : 0));
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXUpDownIconAlignment UpDownIconAlignment {
            [Export("upDownIconAlignment")]
            get {
                // The enum travels as a native integer: it is widened to long, then cast to the
                // enum, and the setter reverses that path.
                if (IsDirectBinding)
                    return (DXUpDownIconAlignment)(long)Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("upDownIconAlignment"));
                return (DXUpDownIconAlignment)(long)Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("upDownIconAlignment"));
            }
            [Export("setUpDownIconAlignment:")]
            set {
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_IntPtr(Handle, Selector.GetHandle("setUpDownIconAlignment:"), (nint)(long)value);
                else
                    Messaging.void_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("setUpDownIconAlignment:"), (nint)(long)value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual DXIconSettings UpIcon {
            [Export("upIcon")]
            get {
                if (IsDirectBinding)
                    return Runtime.GetNSObject<DXIconSettings>(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("upIcon")), false);
                return Runtime.GetNSObject<DXIconSettings>(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("upIcon")), false);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool UpIconEnabled {
            [Export("upIconEnabled")]
            get {
                if (IsDirectBinding)
                    return Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("upIconEnabled")) != 0;
                return Messaging.bool_objc_msgSendSuper(SuperHandle, Selector.GetHandle("upIconEnabled")) != 0;
            }
            [Export("setUpIconEnabled:")]
            set {
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setUpIconEnabled:"), (byte)(value ? 1 : 0));
                else
                    Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setUpIconEnabled:"), (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Managed strong reference to the current delegate. The native side holds it only weakly,
        /// so without this field a delegate with no other managed references could be collected
        /// while the native control still points at it.
        /// </summary>
        private IDXNumericEditDelegate __mt_WeakDelegate_var;
        
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual IDXNumericEditDelegate WeakDelegate {
            [Export("delegate", ArgumentSemantic.Weak)]
            get {
                IDXNumericEditDelegate result;
                // The result may be a managed object or a wrapper built from a bare native handle;
                // the false argument means no ownership is taken.
                if (IsDirectBinding)
                    result = Runtime.GetINativeObject<IDXNumericEditDelegate>(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("delegate")), false);
                else
                    result = Runtime.GetINativeObject<IDXNumericEditDelegate>(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("delegate")), false);
                // MarkDirty flags this object as holding managed state that has to stay paired
                // with the native object.
                MarkDirty();
                __mt_WeakDelegate_var = result;
                return result;
            }
            [Export("setDelegate:", ArgumentSemantic.Weak)]
            set {
                // GetHandle accepts null and yields a zero handle, so assigning null clears the
                // native delegate.
                NativeHandle native_value = value.GetHandle();
                if (IsDirectBinding)
                    Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setDelegate:"), native_value);
                else
                    Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setDelegate:"), native_value);
                GC.KeepAlive(value);
                MarkDirty();
                // Saved after the native send, so the managed reference follows whatever was just
                // set, null included.
                __mt_WeakDelegate_var = value;
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            
            // The C# object is being destroyed, its safe to clear out our reference to the managed
            // object which is about to be destroyed as well.
            if (this.Handle == IntPtr.Zero)
            {
                // Cleared only when the native handle has already gone, which releases the strong
                // hold on the delegate.
                __mt_WeakDelegate_var = null;
            }
        }

        public static DXNumericEditAppearance Appearance {
            // Each read builds a new wrapper around the class-wide appearance proxy; values set on
            // it apply to every instance of this native class.
            get {return new DXNumericEditAppearance(Messaging.IntPtr_objc_msgSend(class_ptr, Selector.GetHandle("appearance")));}
        }
        /// <typeparam name="T"> Type must be <see cref="T:DevExpress.iOS.Editors.DXNumericEdit" />.</typeparam>
        public static DXNumericEditAppearance GetAppearance<T>() where T : DXNumericEdit {
            // Uses the native class registered for T, so a subclass can be styled apart from the
            // base editor.
            return new DXNumericEditAppearance(Messaging.IntPtr_objc_msgSend(Class.GetHandle(typeof(T)), Selector.GetHandle("appearance")));
        }
        public static DXNumericEditAppearance AppearanceWhenContainedIn(params Type[] containers) {
            // The proxy applies only to editors placed inside the given container types.
            return new DXNumericEditAppearance(UIAppearance.GetAppearance(class_ptr, containers));
        }
        public static DXNumericEditAppearance GetAppearance(UITraitCollection traits) {
            // The proxy applies only where the view's traits match the given collection.
            return new DXNumericEditAppearance(UIAppearance.GetAppearance(class_ptr, traits));
        }
        public static DXNumericEditAppearance GetAppearance(UITraitCollection traits, params Type[] containers) {
            // Combines both filters: the container types and the matching traits must both apply.
            return new DXNumericEditAppearance(UIAppearance.GetAppearance(class_ptr, traits, containers));
        }
        public static DXNumericEditAppearance GetAppearance<T>(UITraitCollection traits) where T : DXNumericEdit {
            return new DXNumericEditAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits));
        }
        public static DXNumericEditAppearance GetAppearance<T>(UITraitCollection traits, params Type[] containers) where T : DXNumericEdit {
            return new DXNumericEditAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits, containers));
        }

        static DXNumericEdit() {
            // Looks up the native class by name before any instance is created or appearance
            // member is used.
            class_ptr = Class.GetHandle("DXNumericEdit");
        }

        public static new NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
            // Called by the runtime when a native object of this class needs a managed peer; the
            // handle is wrapped and no init is sent.
            return new DXNumericEdit(nativeHandle);
        }
        public static new INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
            var ret = new DXNumericEdit(nativeHandle);
            // When owns is true the caller hands over a reference, which is released here so the
            // native retain count is not held twice.
            if ((object)ret != null && owns)
                Runtime.TryReleaseINativeObject(ret);
            return ret;
        }

        public class DXNumericEditAppearance : DXTextEditBase.DXTextEditBaseAppearance {
            /// <summary>
            /// Appearance proxies are wrapped straight from a handle; the public appearance members
            /// create these, and the runtime uses the factory methods below.
            /// </summary>
            protected internal DXNumericEditAppearance(nint handle) : base(handle) {}
            public static new NSObject _Xamarin_ConstructNSObject(NativeHandle nativeHandle) {
                return new DXNumericEdit.DXNumericEditAppearance((nint)nativeHandle);
            }
            public static new INativeObject _Xamarin_ConstructINativeObject(NativeHandle nativeHandle, bool owns) {
                // Same ownership rule as the editor factory: with owns set, the handed-over
                // reference is released once.
                var ret = new DXNumericEdit.DXNumericEditAppearance((nint)nativeHandle);
                if ((object)ret != null && owns)
                    Runtime.TryReleaseINativeObject(ret);
                return ret;
            }
        }
	}
}
