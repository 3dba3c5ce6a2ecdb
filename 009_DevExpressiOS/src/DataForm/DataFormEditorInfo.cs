/*
 * Wraps a native Objective-C class as a managed NSObject subclass, so C# code can read and write
 * the settings of one data form editor: label text, fonts, colors, widths, alignment, visibility,
 * padding and the editor type. Each constructor sets IsDirectBinding, and each property accessor
 * then sends its selector either straight to the object or to its superclass. Values cross the
 * boundary by kind: objects as native handles, strings as temporary native strings, bools as
 * bytes, enums as pointer-sized integers, and the inset struct by value. The six object-typed
 * properties exported with assign semantics also cache the managed object in a field, which
 * Dispose clears once the native handle is gone. Two static factories let the runtime wrap native
 * instances that already exist.
 */
namespace DevExpress.iOS.DataForm {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using Foundation;
	using ObjCRuntime;

    [Register ("DataFormEditorInfo", true)]
    public unsafe partial class DataFormEditorInfo : NSObject, INSObjectFactory
    {
        /// <summary>
        /// Looks up the native class once, when the type is initialized, so instances and the
        /// ClassHandle override share one handle instead of resolving the class name on each use.
        /// </summary>
        static readonly NativeHandle class_ptr = Class.GetHandle ("DataFormEditorInfo");
        /// <summary>
        /// The runtime uses this to learn which native class backs the wrapper, for example when it
        /// allocates a new instance for the public constructor.
        /// </summary>
        public override NativeHandle ClassHandle => class_ptr;

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public DataFormEditorInfo () : base (NSObjectFlag.Empty)
        {
			// True only when the runtime type is this class itself. A managed subclass defined in
			// another assembly gets false, so its calls go through the superclass path and cannot
			// loop back into its own managed overrides.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                // The NSObjectFlag base call only allocates, so init must be sent here.
                // InitializeHandle stores the returned pointer as this wrapper's handle, and the
                // selector name goes along so a failed init can be reported by name.
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                // A managed subclass sends init to the native superclass implementation through
                // SuperHandle, so the exported init on the subclass is not re-entered while it is
                // still being constructed.
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }

        /// <summary>
        /// Lets subclasses allocate the native object without sending init, so they can run their
        /// own native initializer afterwards. It must still compute IsDirectBinding, because every
        /// accessor branches on it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected DataFormEditorInfo (NSObjectFlag t) : base (t)
        {
			// Same test as in the public constructor. It has to be repeated here because this path
			// does not go through that constructor.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native instance that already exists, as when a getter or the static factories
        /// turn a handle into a managed object. No init is sent, since the native object is already
        /// initialized.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal DataFormEditorInfo (NativeHandle handle) : base (handle)
        {
			// Wrappers created from a handle need the same dispatch decision as newly allocated
			// ones.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
        }

        // virtual public UIKit.UIColor BackgroundColor { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIColor BackgroundColor {
            // Strong-reference object property with no cache field. The native side keeps the
            // color alive, so the managed wrapper does not need to.
            [Export ("backgroundColor")]
            get {
                global::UIKit.UIColor ret;
                if (IsDirectBinding) {
                    // objc_msgSend returns a raw handle, and GetNSObject<T> maps it to a managed
                    // UIColor wrapper, reusing one if the runtime already tracks that handle.
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("backgroundColor")));
                } else {
                    // Non-direct branch, taken by managed subclasses: it calls the inherited
                    // native getter through SuperHandle rather than any override.
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("backgroundColor")));
                }
                return ret;
            }
            // The setter refuses null. GetNonNullHandle throws ArgumentNullException naming the
            // value before any message is sent, so no native call is made with a zero handle.
            [Export ("setBackgroundColor:")]
            set {
                if (IsDirectBinding) {
                    // The handle is passed raw, so this wrapper must stay reachable until the
                    // native call has returned.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setBackgroundColor:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setBackgroundColor:"), value.GetNonNullHandle (nameof (value)));
                }
                // Without KeepAlive, the GC could collect the managed color right after its handle
                // was read and release the native object while the setter is still using it.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Holds the last font read or written through BottomTextFont. Because the property uses
        /// assign semantics, the native side does not retain the font, and this field is what keeps
        /// the managed wrapper, and so its native object, alive.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_BottomTextFont_var;
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIFont BottomTextFont {
            // Assign semantics means the native getter hands back an unretained pointer. The
            // getter therefore caches the result as well as returning it.
            [Export ("bottomTextFont", ArgumentSemantic.Assign)]
            get {
                global::UIKit.UIFont ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIFont> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("bottomTextFont")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIFont> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("bottomTextFont")));
                }
                // Flags the wrapper to the runtime as holding managed state, which matters for how
                // its lifetime is tied to the native object once the cache field is set.
                MarkDirty ();
                // Caching on read as well as on write keeps the font that was last seen alive,
                // even if it was set from native code.
                __mt_BottomTextFont_var = ret;
                return ret;
            }
            // Like the other object setters in this class, this one rejects null through
            // GetNonNullHandle, so this assign-semantics property cannot be cleared from C#.
            [Export ("setBottomTextFont:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setBottomTextFont:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setBottomTextFont:"), value.GetNonNullHandle (nameof (value)));
                }
                // Keeps the font alive across the native call. The cache assignment that follows
                // takes over the job of keeping it alive afterwards.
                GC.KeepAlive (value);
                // Marked dirty before the field is set, in the same order as in the getter.
                MarkDirty ();
                // Replaces the previous cached font, which can then be collected if nothing else
                // refers to it.
                __mt_BottomTextFont_var = value;
            }
        }

        // virtual public UIKit.UIView CustomView { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIView CustomView {
            // Strong semantics: the native object retains the view itself, so this property has no
            // cache field and no MarkDirty.
            [Export ("customView", ArgumentSemantic.Strong)]
            get {
                global::UIKit.UIView ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("customView")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("customView")));
                }
                return ret;
            }
            // The setter takes a non-null view. Passing null throws instead of clearing the custom
            // view.
            [Export ("setCustomView:", ArgumentSemantic.Strong)]
            set {
                if (IsDirectBinding) {
                    // The view's handle goes across raw. GC.KeepAlive below keeps the managed view
                    // alive until the native call has finished.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setCustomView:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setCustomView:"), value.GetNonNullHandle (nameof (value)));
                }
                // Needed after the call because GetNonNullHandle only reads the handle and does
                // not itself keep the object reachable.
                GC.KeepAlive (value);
            }
        }

        // virtual public HorizontalAlignment EditorHorizontalAlignment { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual HorizontalAlignment EditorHorizontalAlignment {
            // The enum travels as a pointer-sized integer, the width of a native NSInteger.
            [Export ("editorHorizontalAlignment")]
            get {
                global::DevExpress.iOS.DataForm.HorizontalAlignment ret;
                if (IsDirectBinding) {
                    // A plain numeric cast: a native result of 2 becomes the enum member whose
                    // value is 2. Values with no named member still cast without error.
                    ret = (global::DevExpress.iOS.DataForm.HorizontalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("editorHorizontalAlignment"));
                } else {
                    ret = (global::DevExpress.iOS.DataForm.HorizontalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("editorHorizontalAlignment"));
                }
                return ret;
            }
            [Export ("setEditorHorizontalAlignment:")]
            set {
                if (IsDirectBinding) {
                    // The reverse cast widens the enum to IntPtr. No validation is done, so any
                    // underlying value reaches the native setter.
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setEditorHorizontalAlignment:"), (IntPtr) value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setEditorHorizontalAlignment:"), (IntPtr) value);
                }
            }
        }

        // virtual public StarSizeInfo EditorWidth { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual StarSizeInfo EditorWidth {
            // StarSizeInfo is itself an NSObject wrapper, so the width is exchanged as an object
            // handle, not as a number.
            [Export ("editorWidth")]
            get {
                global::DevExpress.iOS.DataForm.StarSizeInfo ret;
                if (IsDirectBinding) {
                    // The runtime wraps the returned handle as StarSizeInfo. There is no cache
                    // field, so this wrapper only lives as long as the caller holds it.
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::DevExpress.iOS.DataForm.StarSizeInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("editorWidth")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::DevExpress.iOS.DataForm.StarSizeInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("editorWidth")));
                }
                return ret;
            }
            [Export ("setEditorWidth:")]
            set {
                if (IsDirectBinding) {
                    // A null StarSizeInfo throws before anything is sent.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setEditorWidth:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setEditorWidth:"), value.GetNonNullHandle (nameof (value)));
                }
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Cache for ErrorColor. It works like the BottomTextFont field: it keeps the managed color
        /// alive while the native side holds an unretained pointer to it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_ErrorColor_var;
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIColor ErrorColor {
            [Export ("errorColor", ArgumentSemantic.Assign)]
            get {
                global::UIKit.UIColor ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("errorColor")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("errorColor")));
                }
                // Read and write paths both mark the object dirty and refresh the cache, so the
                // field always matches the latest value that crossed the boundary in either
                // direction.
                MarkDirty ();
                __mt_ErrorColor_var = ret;
                return ret;
            }
            [Export ("setErrorColor:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    // Null is rejected here, so the error color can be replaced but not removed
                    // through this setter.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setErrorColor:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setErrorColor:"), value.GetNonNullHandle (nameof (value)));
                }
                GC.KeepAlive (value);
                MarkDirty ();
                __mt_ErrorColor_var = value;
            }
        }

        /// <summary>
        /// Cache for HelperColor, following the same pattern as the other assign-semantics object
        /// fields.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_HelperColor_var;
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIColor HelperColor {
            [Export ("helperColor", ArgumentSemantic.Assign)]
            get {
                global::UIKit.UIColor ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("helperColor")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("helperColor")));
                }
                // The returned color is cached before it is returned, so it stays alive while the
                // native object points to it without owning it.
                MarkDirty ();
                __mt_HelperColor_var = ret;
                return ret;
            }
            [Export ("setHelperColor:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setHelperColor:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setHelperColor:"), value.GetNonNullHandle (nameof (value)));
                }
                // KeepAlive, then MarkDirty, then the cache: this order keeps the value reachable
                // at every step.
                GC.KeepAlive (value);
                MarkDirty ();
                __mt_HelperColor_var = value;
            }
        }

        // virtual public string HelperText { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual string HelperText {
            // Strings are not cached even though they are exported with assign semantics. The
            // getter builds a new managed string from the native one on each read.
            [Export ("helperText", ArgumentSemantic.Assign)]
            get {
                string ret;
                if (IsDirectBinding) {
                    // CFString.FromHandle copies the native string's characters into a managed
                    // string, so later changes to the native string do not affect the returned
                    // value.
                    ret = global::CoreFoundation.CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("helperText")));
                } else {
                    ret = global::CoreFoundation.CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("helperText")));
                }
                return ret;
            }
            [Export ("setHelperText:", ArgumentSemantic.Assign)]
            set {
                // An explicit null check, because CreateNative has to be given a real string to
                // convert.
                if (value is null)
                    throw new ArgumentNullException ("value");
                // Creates a temporary native string owned by this setter. It exists only for the
                // duration of this call.
                var __value = CoreFoundation.CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setHelperText:"), __value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setHelperText:"), __value);
                }
                // Releases this setter's reference to the temporary string after the call. Any
                // reference the native object took for itself must come from its own retain or
                // copy inside the setter.
                CoreFoundation.CFString.ReleaseNative (__value);
            }
        }

        // virtual public bool HideLabel { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual bool HideLabel {
            // Bools cross the boundary as a byte, not as a managed bool, to match the native BOOL
            // layout.
            [Export ("hideLabel")]
            get {
                bool ret;
                if (IsDirectBinding) {
                    // Any nonzero byte counts as true, so a native result of 1, or any other
                    // nonzero value, gives true, and 0 gives false.
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("hideLabel")) != 0;
                } else {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("hideLabel")) != 0;
                }
                return ret;
            }
            [Export ("setHideLabel:")]
            set {
                if (IsDirectBinding) {
                    // true is sent as byte 1 and false as byte 0, the only two values this binding
                    // sends.
                    global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setHideLabel:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setHideLabel:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        // virtual public bool IsReadOnly { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual bool IsReadOnly {
            // The native getter name includes the is prefix, and the setter is setIsReadOnly:
            // rather than the usual setReadOnly:, so both selectors must be spelled exactly like
            // this to match the native class.
            [Export ("isReadOnly")]
            get {
                bool ret;
                if (IsDirectBinding) {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isReadOnly")) != 0;
                } else {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isReadOnly")) != 0;
                }
                return ret;
            }
            [Export ("setIsReadOnly:")]
            set {
                // Same byte encoding as the other bool setters: true becomes 1, false becomes 0.
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setIsReadOnly:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setIsReadOnly:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        // virtual public bool IsVisible { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual bool IsVisible {
            // Another bool pair whose selectors keep the is prefix on both getter and setter.
            [Export ("isVisible")]
            get {
                bool ret;
                if (IsDirectBinding) {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("isVisible")) != 0;
                } else {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("isVisible")) != 0;
                }
                return ret;
            }
            [Export ("setIsVisible:")]
            set {
                // Sends 1 or 0. Values read back from native code are compared against zero, as in
                // the getter above.
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setIsVisible:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setIsVisible:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        /// <summary>
        /// Cache for LabelColor, set on both read and write and cleared in Dispose once the native
        /// handle is released.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_LabelColor_var;
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIColor LabelColor {
            [Export ("labelColor", ArgumentSemantic.Assign)]
            get {
                global::UIKit.UIColor ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelColor")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelColor")));
                }
                // The managed wrapper of a color the native side does not retain is anchored here,
                // so later reads can return a wrapper whose handle is still live.
                MarkDirty ();
                __mt_LabelColor_var = ret;
                return ret;
            }
            [Export ("setLabelColor:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelColor:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelColor:"), value.GetNonNullHandle (nameof (value)));
                }
                GC.KeepAlive (value);
                MarkDirty ();
                __mt_LabelColor_var = value;
            }
        }

        /// <summary>
        /// Cache for LabelFont, the last of the font and color fields that Dispose clears.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_LabelFont_var;
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIFont LabelFont {
            [Export ("labelFont", ArgumentSemantic.Assign)]
            get {
                global::UIKit.UIFont ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIFont> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelFont")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIFont> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelFont")));
                }
                // Each read overwrites the cached font with whatever the native side returns at
                // that moment.
                MarkDirty ();
                __mt_LabelFont_var = ret;
                return ret;
            }
            [Export ("setLabelFont:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelFont:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelFont:"), value.GetNonNullHandle (nameof (value)));
                }
                GC.KeepAlive (value);
                MarkDirty ();
                __mt_LabelFont_var = value;
            }
        }

        // virtual public HorizontalAlignment LabelHorizontalAlignment { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual HorizontalAlignment LabelHorizontalAlignment {
            // Same encoding as EditorHorizontalAlignment and sharing its enum type: a
            // pointer-sized integer cast both ways with no range check.
            [Export ("labelHorizontalAlignment")]
            get {
                global::DevExpress.iOS.DataForm.HorizontalAlignment ret;
                if (IsDirectBinding) {
                    ret = (global::DevExpress.iOS.DataForm.HorizontalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelHorizontalAlignment"));
                } else {
                    ret = (global::DevExpress.iOS.DataForm.HorizontalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelHorizontalAlignment"));
                }
                return ret;
            }
            [Export ("setLabelHorizontalAlignment:")]
            set {
                if (IsDirectBinding) {
                    // The enum value is widened to IntPtr and sent as is.
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelHorizontalAlignment:"), (IntPtr) value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelHorizontalAlignment:"), (IntPtr) value);
                }
            }
        }

        // virtual public UIKit.UIImage LabelIcon { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIImage LabelIcon {
            // Strong semantics and no cache field, like CustomView. Unlike the other object
            // setters, this one accepts null.
            [Export ("labelIcon", ArgumentSemantic.Strong)]
            get {
                global::UIKit.UIImage ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelIcon")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIImage> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelIcon")));
                }
                return ret;
            }
            [Export ("setLabelIcon:", ArgumentSemantic.Strong)]
            set {
                if (IsDirectBinding) {
                    // GetHandle, not GetNonNullHandle, is used here, so a null image sends a zero
                    // handle, which lets the caller clear the icon instead of getting an
                    // exception.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelIcon:"), value.GetHandle ());
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelIcon:"), value.GetHandle ());
                }
                GC.KeepAlive (value);
            }
        }

        // virtual public EditorLabelPostion LabelPosition { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual EditorLabelPostion LabelPosition {
            // Assign semantics applies to this enum only as a declared attribute. Value types are
            // copied, so there is nothing to cache.
            [Export ("labelPosition", ArgumentSemantic.Assign)]
            get {
                global::DevExpress.iOS.DataForm.EditorLabelPostion ret;
                if (IsDirectBinding) {
                    // A raw integer cast into EditorLabelPostion, a type name used here exactly as
                    // declared.
                    ret = (global::DevExpress.iOS.DataForm.EditorLabelPostion) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelPosition"));
                } else {
                    ret = (global::DevExpress.iOS.DataForm.EditorLabelPostion) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelPosition"));
                }
                return ret;
            }
            [Export ("setLabelPosition:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelPosition:"), (IntPtr) value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelPosition:"), (IntPtr) value);
                }
            }
        }

        // virtual public string LabelText { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual string LabelText {
            // Same string handling as HelperText: a new managed copy on each read, and a temporary
            // native string on each write.
            [Export ("labelText", ArgumentSemantic.Assign)]
            get {
                string ret;
                if (IsDirectBinding) {
                    ret = global::CoreFoundation.CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelText")));
                } else {
                    ret = global::CoreFoundation.CFString.FromHandle (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelText")));
                }
                return ret;
            }
            [Export ("setLabelText:", ArgumentSemantic.Assign)]
            set {
                // Null is rejected here, so the label text cannot be cleared by assigning null.
                if (value is null)
                    throw new ArgumentNullException ("value");
                var __value = CoreFoundation.CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelText:"), __value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelText:"), __value);
                }
                // Releases the temporary native string only after both dispatch branches have
                // finished with it.
                CoreFoundation.CFString.ReleaseNative (__value);
            }
        }

        // virtual public NFloat LabelToEditorSpacing { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual NFloat LabelToEditorSpacing {
            // NFloat matches the native CGFloat width on the running architecture, so the value is
            // passed without conversion.
            [Export ("labelToEditorSpacing")]
            get {
                NFloat ret;
                if (IsDirectBinding) {
                    // A dedicated NFloat message variant is used because floating-point results
                    // come back in different registers than integers.
                    ret = global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelToEditorSpacing"));
                } else {
                    ret = global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelToEditorSpacing"));
                }
                return ret;
            }
            [Export ("setLabelToEditorSpacing:")]
            set {
                if (IsDirectBinding) {
                    // The spacing is sent as it is. No range check is made, so negative or NaN
                    // values reach the native setter unchanged.
                    global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelToEditorSpacing:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelToEditorSpacing:"), value);
                }
            }
        }

        // virtual public StarSizeInfo LabelWidth { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual StarSizeInfo LabelWidth {
            // Same object exchange as EditorWidth: a StarSizeInfo handle with no managed cache.
            [Export ("labelWidth")]
            get {
                global::DevExpress.iOS.DataForm.StarSizeInfo ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::DevExpress.iOS.DataForm.StarSizeInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("labelWidth")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject<global::DevExpress.iOS.DataForm.StarSizeInfo> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("labelWidth")));
                }
                return ret;
            }
            [Export ("setLabelWidth:")]
            set {
                if (IsDirectBinding) {
                    // A null width throws ArgumentNullException through GetNonNullHandle before
                    // the message is sent.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setLabelWidth:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setLabelWidth:"), value.GetNonNullHandle (nameof (value)));
                }
                GC.KeepAlive (value);
            }
        }

        // virtual public UIKit.UIEdgeInsets Padding { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::UIKit.UIEdgeInsets Padding {
            // UIEdgeInsets is a struct of four NFloat values returned by value, so the message
            // variant used depends on the calling convention.
            [Export ("padding")]
            get {
                global::UIKit.UIEdgeInsets ret;
                if (IsDirectBinding) {
                    // On ARM64 the struct comes back through the normal objc_msgSend entry point.
                    // Other conventions return a struct this size through a hidden pointer, which
                    // requires the _stret variant.
                    if (Runtime.IsARM64CallingConvention)
                        ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("padding"));
                    else
                        ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend_stret (this.Handle, global::ObjCRuntime.Selector.GetHandle ("padding"));
                } else {
                    // The same convention choice applies on the superclass dispatch path.
                    if (Runtime.IsARM64CallingConvention)
                        ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("padding"));
                    else
                        ret = global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("padding"));
                }
                return ret;
            }
            [Export ("setPadding:")]
            set {
                if (IsDirectBinding) {
                    // Passing a struct as an argument needs no stret variant. The whole
                    // UIEdgeInsets value is copied into the call.
                    global::ApiDefinition.Messaging.void_objc_msgSend_UIEdgeInsets (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setPadding:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_UIEdgeInsets (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setPadding:"), value);
                }
            }
        }

        // virtual public bool ReserveBottomSpace { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual bool ReserveBottomSpace {
            // Bool pair using the byte encoding, with nonzero read back as true.
            [Export ("reserveBottomSpace")]
            get {
                bool ret;
                if (IsDirectBinding) {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("reserveBottomSpace")) != 0;
                } else {
                    ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("reserveBottomSpace")) != 0;
                }
                return ret;
            }
            [Export ("setReserveBottomSpace:")]
            set {
                if (IsDirectBinding) {
                    // Sends 1 for true and 0 for false.
                    global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setReserveBottomSpace:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setReserveBottomSpace:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        // virtual public EditorType Type { get; set; }
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual EditorType Type {
            // The editor type enum, exchanged as a pointer-sized integer like the alignment and
            // label position enums.
            [Export ("type")]
            get {
                global::DevExpress.iOS.DataForm.EditorType ret;
                if (IsDirectBinding) {
                    // Casts the native integer straight to EditorType.
                    ret = (global::DevExpress.iOS.DataForm.EditorType) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("type"));
                } else {
                    ret = (global::DevExpress.iOS.DataForm.EditorType) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("type"));
                }
                return ret;
            }
            [Export ("setType:")]
            set {
                if (IsDirectBinding) {
                    // Widens the EditorType value to IntPtr with no validation.
                    global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setType:"), (IntPtr) value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setType:"), (IntPtr) value);
                }
            }
        }

        /// <summary>
        /// Cache for the settings object, whose concrete class is not fixed by this binding. It
        /// anchors whatever NSObject was last read or written.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_TypeSpecificEditorSettings_var;
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public unsafe virtual global::Foundation.NSObject TypeSpecificEditorSettings {
            // The getter returns a plain NSObject. Callers must cast it to the concrete type they
            // expect, because GetNSObject builds a wrapper of the most specific managed type the
            // runtime can resolve.
            [Export ("typeSpecificEditorSettings", ArgumentSemantic.Assign)]
            get {
                global::Foundation.NSObject ret;
                if (IsDirectBinding) {
                    ret = global::ObjCRuntime.Runtime.GetNSObject (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("typeSpecificEditorSettings")));
                } else {
                    ret = global::ObjCRuntime.Runtime.GetNSObject (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("typeSpecificEditorSettings")));
                }
                // Cached like the fonts and colors, so the settings object stays alive while the
                // native side holds it without a retain.
                MarkDirty ();
                __mt_TypeSpecificEditorSettings_var = ret;
                return ret;
            }
            [Export ("setTypeSpecificEditorSettings:", ArgumentSemantic.Assign)]
            set {
                if (IsDirectBinding) {
                    // Rejects null, so the settings object can be replaced but not removed through
                    // this setter.
                    global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setTypeSpecificEditorSettings:"), value.GetNonNullHandle (nameof (value)));
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setTypeSpecificEditorSettings:"), value.GetNonNullHandle (nameof (value)));
                }
                GC.KeepAlive (value);
                MarkDirty ();
                __mt_TypeSpecificEditorSettings_var = value;
            }
        }

        /// <summary>
        /// Extends NSObject disposal so the cached managed references are dropped once the native
        /// object has been released.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose (bool disposing)
        {
            // The base call runs first because it releases the native handle. The check below
            // relies on that to decide whether the caches can go.
            base.Dispose (disposing);
            // The caches are cleared only if the handle is now zero. If disposal left a handle in
            // place, the cached objects are kept, because the native side may still point to them.
            if (this.Handle == IntPtr.Zero) {
                __mt_BottomTextFont_var = null;
                __mt_ErrorColor_var = null;
                __mt_HelperColor_var = null;
                __mt_LabelColor_var = null;
                __mt_LabelFont_var = null;
                // All six cache fields are cleared together, and together they match every
                // property that sets one.
                __mt_TypeSpecificEditorSettings_var = null;
            }
        }

        /// <summary>
        /// Factory the runtime can call to build a wrapper for a native handle without reflection.
        /// It uses the handle constructor, so no init is sent.
        /// </summary>
        public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
        {
            // The new wrapper takes over the handle with whatever retain the handle constructor
            // applies.
            return new DataFormEditorInfo (nativeHandle);
        }

        /// <summary>
        /// Variant that also says whether the caller already owns a reference to the native object.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
        {
            // Builds the wrapper through the same handle constructor as the factory above.
            var ret = new DataFormEditorInfo (nativeHandle);
            // When owns is true, the caller's reference is handed to the runtime to release, so
            // that reference and the one the wrapper holds do not keep the native object alive
            // twice.
            if (ret is not null && owns)
                Runtime.TryReleaseINativeObject (ret);
            // Returned as INativeObject so the runtime can use this factory through a non-generic
            // path.
            return ret;
        }
    }
}
