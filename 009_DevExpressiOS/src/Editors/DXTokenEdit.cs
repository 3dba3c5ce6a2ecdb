/*
 * Exposes a native token editor, derived from DXComboBoxEdit, to C#. Its constructors set
 * IsDirectBinding, and each native call goes to Handle, or to SuperHandle for subclasses declared
 * outside the binding assembly. The native object holds its input editor only weakly, so
 * WeakInputEditor caches the managed reference in a field that Dispose releases, and InputEditor
 * adds a typed, checked layer on top. DidInnerEditorFocusChanged passes focus changes down to the
 * native object. The static members return DXTokenEditAppearance proxies scoped by class,
 * container or traits.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;
namespace DevExpress.iOS.Editors {
    [Register("DXTokenEdit", true)]
    public class DXTokenEdit : DXComboBoxEdit {
        /// <summary>
        /// Native class pointer for "DXTokenEdit", set once by the static constructor.
        /// </summary>
        static readonly NativeHandle class_ptr;
        /// <summary>
        /// Keeps the managed input editor reachable while the native side refers to it only weakly.
        /// </summary>
        object __mt_WeakInputEditor_var;

        public override NativeHandle ClassHandle {
            get {
                return class_ptr;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public DXTokenEdit () : base (NSObjectFlag.Empty) {
            // True only when the runtime type is declared in the binding assembly; a foreign
            // subclass routes calls through SuperHandle.
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSend (Handle, Selector.GetHandle ("init")), "init");
                return;
            }
            // For a subclass, init is sent to the superclass implementation, so the native
            // DXTokenEdit initializer runs.
            InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("init")), "init");
        }

        /// <summary>
        /// Creates the editor from a keyed archive; coder must not be null because its Handle is
        /// read up front.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [DesignatedInitializer]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("initWithCoder:")]
        public DXTokenEdit (NSCoder coder) : base (NSObjectFlag.Empty) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
            // Keeps coder alive until the native initializer has used its handle.
            GC.KeepAlive (coder);
        }

        /// <summary>
        /// For subclasses that create the native object themselves; only the dispatch mode is
        /// recorded.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected DXTokenEdit (NSObjectFlag t) : base (t) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native object that already exists, without sending init.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal DXTokenEdit (NativeHandle handle) : base (handle) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Specifies an input editor within the current TokenEdit.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public DXTokensInputEditor InputEditor {
            // Returns null both when no editor is set and when the stored object isn't a
            // DXTokensInputEditor.
            get {
                return WeakInputEditor as DXTokensInputEditor;
            }
            set {
                // A non-null value must be an NSObject, because only an NSObject has a handle to
                // hand to native code; null clears the editor.
                var __w = value as NSObject;
                if (value != null && __w == null)
                    throw new ArgumentException ("The object passed of type " + value.GetType () + " does not derive from NSObject");
                WeakInputEditor = __w;
            }
        }

        /// <summary>
        /// Untyped input-editor slot that the native side declares weak.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual NSObject WeakInputEditor {
            [Export ("inputEditor", ArgumentSemantic.Weak)]
            get {
                NSObject retObj;
                if (IsDirectBinding) {
                    retObj = Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSend (Handle, Selector.GetHandle ("inputEditor")), false);
                } else {
                    retObj = Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (SuperHandle, Selector.GetHandle ("inputEditor")), false);
                }
                // Flags the wrapper as holding managed state, then pins the returned object in the
                // field.
                MarkDirty ();
                __mt_WeakInputEditor_var = retObj;
                return retObj;
            }
            [Export ("setInputEditor:", ArgumentSemantic.Weak)]
            set {
                // A null value yields a zero handle, which clears the native input editor.
                var valueHandle = value.GetHandle ();
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (Handle, Selector.GetHandle ("setInputEditor:"), valueHandle);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (SuperHandle, Selector.GetHandle ("setInputEditor:"), valueHandle);
                }
                // Keeps value alive until the native setter has stored its handle.
                GC.KeepAlive (value);
                MarkDirty ();
                // This field, not the weak native property, is what keeps the managed editor from
                // being collected.
                __mt_WeakInputEditor_var = value;
            }
        }

        /// <summary>
        /// Informs the TokenEdit that the input editor's focus status has changed.
        /// </summary>
        ///
        /// <param name="focused">
        ///
        /// <para>A Boolean value, that specifies the new focus status of the current input editor.</para>
        /// </param>
        [Export ("didInnerEditorFocusChanged:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void DidInnerEditorFocusChanged (bool focused) {
            // true is sent as byte 1, false as 0.
            if (IsDirectBinding) {
                ApiDefinition.Messaging.void_objc_msgSend_bool (Handle, Selector.GetHandle ("didInnerEditorFocusChanged:"), focused ? (byte) 1 : (byte) 0);
                return;
            }
            ApiDefinition.Messaging.void_objc_msgSendSuper_bool (SuperHandle, Selector.GetHandle ("didInnerEditorFocusChanged:"), focused ? (byte) 1 : (byte) 0);
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose (bool disposing) {
            // Once base disposal leaves Handle zero, the cached input editor is released;
            // otherwise it is kept.
            base.Dispose (disposing);
            if (Handle == IntPtr.Zero) {
                __mt_WeakInputEditor_var = null;
            }
        }

        static DXTokenEdit () {
            // Resolves the native class by name once, before any member is used.
            class_ptr = Class.GetHandle ("DXTokenEdit");
        }
        /// Provides values to the UIKit.UIView.Appearance property.
        public static DXTokenEditAppearance Appearance {
            get {
                // Proxy for DXTokenEdit instances in general; each read creates a new wrapper.
                return new DXTokenEditAppearance (ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance")));
            }
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTokenEditAppearance GetAppearance<T> () where T : DXTokenEdit
        {
            // Uses T's native class, so only T and its subclasses are affected.
            return new DXTokenEditAppearance (ApiDefinition.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTokenEditAppearance AppearanceWhenContainedIn (params Type [] containers)
        {
            // Applies only to editors placed inside the listed container types.
            return new DXTokenEditAppearance (UIAppearance.GetAppearance (class_ptr, containers));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTokenEditAppearance GetAppearance (UITraitCollection traits)
        {
            // Applies only to editors in a matching trait environment.
            return new DXTokenEditAppearance (UIAppearance.GetAppearance (class_ptr, traits));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTokenEditAppearance GetAppearance (UITraitCollection traits, params Type [] containers)
        {
            // Combines the trait and container restrictions.
            return new DXTokenEditAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTokenEditAppearance GetAppearance<T> (UITraitCollection traits) where T : DXTokenEdit
        {
            // Trait restriction on T's native class.
            return new DXTokenEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
        }
        /// <summary>Provides values to the UIKit.UIView.Appearance property.</summary>
        public static DXTokenEditAppearance GetAppearance<T> (UITraitCollection traits, params Type [] containers) where T : DXTokenEdit
        {
            // Trait and container restrictions on T's native class.
            return new DXTokenEditAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
        }

        /// <summary>
        /// Typed proxy wrapper that extends the combo-box appearance and adds no members.
        /// </summary>
        public class DXTokenEditAppearance : DXComboBoxEdit.DXComboBoxEditAppearance {
            protected internal DXTokenEditAppearance (IntPtr handle) : base (handle) {
            }
        }
    }
}
