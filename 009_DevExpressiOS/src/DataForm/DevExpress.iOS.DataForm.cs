/*
 * Exposes one native class and four Objective-C protocols to managed code: a class for validation
 * errors, and interfaces whose members have default bodies. The class forwards each property read
 * or write to its native object. It picks a plain message send or a send to the superclass,
 * depending on whether the instance's runtime type is declared in the binding assembly. Each
 * interface pairs a public member, which throws unless an implementing type supplies its own, with
 * an internal static helper that sends the matching selector to a given object's handle. The
 * editor-item interface returns DataFormValidationError from its three validation selectors, which
 * ties the class to the interfaces.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CoreFoundation;
using DevExpress.iOS.DataForm;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.DataForm
{
    /// <summary>
    /// Managed wrapper for the native class of the same name; it holds no managed state of its own,
    /// so every property value lives in the native object and is fetched or stored by message send
    /// on each access.
    /// </summary>
    [Register("DataFormValidationError", true)]
    public class DataFormValidationError : NSObject
    {
        /// <summary>
        /// Resolved once, when the type is initialised, by looking up the Objective-C class name;
        /// every instance reports this same handle.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle("DataFormValidationError");

        /// <summary>
        /// Tells the runtime which native class backs this wrapper, so allocation and registration
        /// use the native class rather than one derived from the managed type name.
        /// </summary>
        public override NativeHandle ClassHandle => class_ptr;

        /// <summary>
        /// Passing NSObjectFlag.Empty to the base skips its own allocation step, so this
        /// constructor must send init itself and hand the resulting pointer to InitializeHandle,
        /// which gives the wrapper its native object.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("init")]
        public DataFormValidationError() : base(NSObjectFlag.Empty)
        {
            // True only when the instance's exact runtime type is declared in the same assembly as
            // the messaging helpers. For example, a subclass declared in an application assembly
            // gets false, and its calls take the superclass path.
            IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding)
            {
                // The direct case sends init to the instance itself and returns, so the superclass
                // send below runs only for subclasses from other assemblies.
                InitializeHandle(ApiDefinition.Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("init")), "init");
                return;
            }
            // A subclass from another assembly sends init through SuperHandle, so the inherited
            // native initialiser runs and not an override registered under the same selector.
            InitializeHandle(ApiDefinition.Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("init")), "init");
        }

        /// <summary>
        /// Lets a subclass construct the wrapper without sending init here, leaving it to run its
        /// own initialiser; only the direct-binding flag is set.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DataFormValidationError(NSObjectFlag t) : base(t)
        {
            IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native object that already exists, for example when the runtime builds a managed
        /// wrapper for a handle returned from native code; no init message is sent.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DataFormValidationError(ObjCRuntime.NativeHandle handle) : base(handle)
        {
            IsDirectBinding = GetType().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Reads and writes the native errorText property on each access; nothing is cached on the
        /// managed side, so two reads may differ if native code changes the value in between.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string ErrorText
        {
            [Export("errorText")]
            get
            {
                // The false argument tells CFString.FromHandle not to release the returned string,
                // since the getter does not hand ownership of it to the caller.
                if (IsDirectBinding)
                    return CFString.FromHandle(ApiDefinition.Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("errorText")), false);
                return CFString.FromHandle(ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("errorText")), false);
            }
            [Export("setErrorText:")]
            set
            {
                // Null is rejected before any native string is created, so a null assignment
                // leaves the native value unchanged.
                if (value == null)
                    throw new ArgumentNullException(nameof(value));
                // The managed string is copied into a temporary native string that exists only for
                // the length of the send below.
                NativeHandle nativeValue = CFString.CreateNative(value);
                if (IsDirectBinding)
                    ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setErrorText:"), nativeValue);
                else
                    ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setErrorText:"), nativeValue);
                // Releasing after the send drops the temporary reference made above; the native
                // property keeps its own reference if it needs the string longer.
                CFString.ReleaseNative(nativeValue);
            }
        }

        /// <summary>
        /// Native BOOL property carried across the boundary as a byte in both directions.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool HasError
        {
            [Export("hasError")]
            get
            {
                byte result;
                if (IsDirectBinding)
                    result = ApiDefinition.Messaging.bool_objc_msgSend(Handle, Selector.GetHandle("hasError"));
                else
                    result = ApiDefinition.Messaging.bool_objc_msgSendSuper(SuperHandle, Selector.GetHandle("hasError"));
                // Any nonzero byte counts as true, so a native return of 2 yields true just as 1
                // does.
                return result != 0;
            }
            [Export("setHasError:")]
            set
            {
                if (IsDirectBinding)
                {
                    // The managed bool is narrowed to exactly 1 or 0 before the send; the direct
                    // branch returns early so only one message is sent per assignment.
                    ApiDefinition.Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setHasError:"), (byte)(value ? 1 : 0));
                    return;
                }
                ApiDefinition.Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setHasError:"), (byte)(value ? 1 : 0));
            }
        }
    }

    /// <summary>
    /// The attributes list the protocol's three required selectors with their parameter types, so
    /// the runtime can match and register them by name without reflecting over method bodies.
    /// </summary>
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "GroupIsCollapsedChanged", Selector = "groupIsCollapsedChanged:isCollapsed:", ParameterType = new Type[] { typeof(nint), typeof(bool) }, ParameterByRef = new bool[] { false, false })]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "GroupIsCollapsedChanging", Selector = "groupIsCollapsedChanging:isCollapsed:", ParameterType = new Type[] { typeof(nint), typeof(bool) }, ParameterByRef = new bool[] { false, false })]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "FormSizeDidChanged", Selector = "formSizeDidChanged:", ParameterType = new Type[] { typeof(UIView) }, ParameterByRef = new bool[] { false })]
    public interface IDXDataFormDelegate : INativeObject, IDisposable
    {
        // The default body always throws, so a type implementing this interface must provide its
        // own method; calling the default, for example through base, fails instead of silently
        // doing nothing.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("groupIsCollapsedChanged:isCollapsed:"), RequiredMember]
        public void GroupIsCollapsedChanged(nint groupId, bool isCollapsed)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        // Sends the selector straight to the given object's native handle, so any native object
        // conforming to the protocol can be invoked without a managed implementation.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _GroupIsCollapsedChanged(IDXDataFormDelegate This, nint groupId, bool isCollapsed)
        {
            // groupId passes through unchanged as a native-sized integer, and the bool is narrowed
            // to 1 or 0 to match the native BOOL argument.
            ApiDefinition.Messaging.void_objc_msgSend_IntPtr_bool(This.Handle, Selector.GetHandle("groupIsCollapsedChanged:isCollapsed:"), groupId, (byte)(isCollapsed ? 1 : 0));
            // Keeps the managed wrapper reachable until the send has returned, so a collection
            // during the call cannot release the object whose handle is being used.
            GC.KeepAlive(This);
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("groupIsCollapsedChanging:isCollapsed:"), RequiredMember]
        public void GroupIsCollapsedChanging(nint groupId, bool isCollapsed)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _GroupIsCollapsedChanging(IDXDataFormDelegate This, nint groupId, bool isCollapsed)
        {
            ApiDefinition.Messaging.void_objc_msgSend_IntPtr_bool(This.Handle, Selector.GetHandle("groupIsCollapsedChanging:isCollapsed:"), groupId, (byte)(isCollapsed ? 1 : 0));
            GC.KeepAlive(This);
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("formSizeDidChanged:"), RequiredMember]
        public void FormSizeDidChanged(UIView dataForm)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _FormSizeDidChanged(IDXDataFormDelegate This, UIView dataForm)
        {
            // Obtains the view's handle and rejects a null dataForm, reporting the parameter name,
            // before any message is sent.
            NativeHandle dataFormHandle = NativeObjectExtensions.GetNonNullHandle(dataForm, "dataForm");
            ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(This.Handle, Selector.GetHandle("formSizeDidChanged:"), dataFormHandle);
            GC.KeepAlive(This);
            // Both the receiver and the argument are kept alive past the send, because only their
            // raw handles were passed to native code.
            GC.KeepAlive(dataForm);
        }

        // The constructor body does nothing at run time; the DynamicDependency attributes make the
        // trimmer keep the listed members so the runtime can still find them by name when the
        // interface is used.
        [DynamicDependency("FormSizeDidChanged(UIKit.UIView)")]
        [DynamicDependency("GroupIsCollapsedChanged(System.IntPtr,System.Boolean)")]
        [DynamicDependency("GroupIsCollapsedChanging(System.IntPtr,System.Boolean)")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXDataFormDelegate()
        {
            // A call with no effect, giving the static constructor a body to carry the attributes.
            GC.KeepAlive(null);
        }
    }

    /// <summary>Object that acts as the data source of the picker control.</summary>
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetPickerData", Selector = "getPickerData", ReturnType = typeof(NSArray))]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "IsPickerSourceUpdated", Selector = "isPickerSourceUpdated", ReturnType = typeof(bool))]
    public interface IDXDataFormItemPickerDataProvider : INativeObject, IDisposable
    {
        /// <summary>
        /// Default body always throws; an implementation must return the array itself.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("getPickerData"), RequiredMember]
        public NSArray GetPickerData()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static NSArray _GetPickerData(IDXDataFormItemPickerDataProvider This)
        {
            // The returned handle is wrapped as an NSArray, reusing an existing managed wrapper if
            // one is registered; false means the caller does not take ownership of the array.
            NSArray result = Runtime.GetNSObject<NSArray>(ApiDefinition.Messaging.NativeHandle_objc_msgSend(This.Handle, Selector.GetHandle("getPickerData")), false);
            GC.KeepAlive(This);
            return result;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("isPickerSourceUpdated"), RequiredMember]
        public bool IsPickerSourceUpdated()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _IsPickerSourceUpdated(IDXDataFormItemPickerDataProvider This)
        {
            // The native BOOL arrives as a byte and is turned into a bool after the wrapper is
            // kept alive, so any nonzero value reads as true.
            byte result = ApiDefinition.Messaging.bool_objc_msgSend(This.Handle, Selector.GetHandle("isPickerSourceUpdated"));
            GC.KeepAlive(This);
            return result != 0;
        }

        /// <summary>
        /// Keeps both protocol members from being removed by the trimmer; the body itself has no
        /// effect.
        /// </summary>
        [DynamicDependency("GetPickerData()")]
        [DynamicDependency("IsPickerSourceUpdated()")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXDataFormItemPickerDataProvider()
        {
            GC.KeepAlive(null);
        }
    }

    /// <summary>
    /// Declares two required selectors, one for a value change and one for a focus change, each
    /// taking the editor view as its first argument.
    /// </summary>
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "ValueChanged", Selector = "valueChangedForEditor:", ParameterType = new Type[] { typeof(UIView) }, ParameterByRef = new bool[] { false })]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "FocusChanged", Selector = "editor:changedFocusedTo:", ParameterType = new Type[] { typeof(UIView), typeof(bool) }, ParameterByRef = new bool[] { false, false })]
    public interface IDXDataFormEditorDelegate : INativeObject, IDisposable
    {
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("valueChangedForEditor:"), RequiredMember]
        public void ValueChanged(UIView editor)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _ValueChanged(IDXDataFormEditorDelegate This, UIView editor)
        {
            // The editor must be non-null; its handle is taken before the send so a null argument
            // fails without reaching native code.
            NativeHandle editorHandle = NativeObjectExtensions.GetNonNullHandle(editor, "editor");
            ApiDefinition.Messaging.void_objc_msgSend_NativeHandle(This.Handle, Selector.GetHandle("valueChangedForEditor:"), editorHandle);
            GC.KeepAlive(This);
            GC.KeepAlive(editor);
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("editor:changedFocusedTo:"), RequiredMember]
        public void FocusChanged(UIView editor, bool isFocused)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _FocusChanged(IDXDataFormEditorDelegate This, UIView editor, bool isFocused)
        {
            NativeHandle editorHandle = NativeObjectExtensions.GetNonNullHandle(editor, "editor");
            // Passes the editor handle followed by the focus flag narrowed to 1 or 0, matching the
            // two-part selector editor:changedFocusedTo:.
            ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_bool(This.Handle, Selector.GetHandle("editor:changedFocusedTo:"), editorHandle, (byte)(isFocused ? 1 : 0));
            GC.KeepAlive(This);
            GC.KeepAlive(editor);
        }

        // Preserves both members for lookup by name after trimming; the body is a no-op.
        [DynamicDependency("FocusChanged(UIKit.UIView,System.Boolean)")]
        [DynamicDependency("ValueChanged(UIKit.UIView)")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXDataFormEditorDelegate()
        {
            GC.KeepAlive(null);
        }
    }

    // The largest protocol: four properties and seven methods, all required. The validation
    // methods return DataFormValidationError objects, and the properties describe the editor view
    // and its state.
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "UpdateValue", Selector = "updateValue")]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "PreValidate", Selector = "preValidate", ReturnType = typeof(DataFormValidationError))]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "PostValidate", Selector = "postValidate", ReturnType = typeof(DataFormValidationError))]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "Validate", Selector = "validate", ReturnType = typeof(DataFormValidationError))]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "PostValue", Selector = "postValue")]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "GetValue", Selector = "getValue", ReturnType = typeof(NSObject))]
    [ProtocolMember(IsRequired = true, IsProperty = false, IsStatic = false, Name = "Configure", Selector = "configure")]
    [ProtocolMember(IsRequired = true, IsProperty = true, IsStatic = false, Name = "ResolveLostFocusInside", Selector = "resolveLostFocusInside", PropertyType = typeof(bool), GetterSelector = "resolveLostFocusInside", ArgumentSemantic = ArgumentSemantic.None)]
    [ProtocolMember(IsRequired = true, IsProperty = true, IsStatic = false, Name = "IsActive", Selector = "isActive", PropertyType = typeof(bool), GetterSelector = "isActive", SetterSelector = "setIsActive:", ArgumentSemantic = ArgumentSemantic.None)]
    [ProtocolMember(IsRequired = true, IsProperty = true, IsStatic = false, Name = "IsReadOnly", Selector = "isReadOnly", PropertyType = typeof(bool), GetterSelector = "isReadOnly", SetterSelector = "setIsReadOnly:", ArgumentSemantic = ArgumentSemantic.None)]
    [ProtocolMember(IsRequired = true, IsProperty = true, IsStatic = false, Name = "Editor", Selector = "editor", PropertyType = typeof(UIView), GetterSelector = "editor", ArgumentSemantic = ArgumentSemantic.Weak)]
    public interface IDXDataFormEditorItem : INativeObject, IDisposable
    {
        // The public property has no logic of its own; it routes to the static helper so
        // implementers and callers share one message-send path.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public UIView Editor
        {
            // Marked weak, so the item does not keep the editor view alive; once native code
            // releases the view, the getter can return null.
            [Export("editor", ArgumentSemantic.Weak)]
            get
            {
                return _GetEditor(this);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static UIView _GetEditor(IDXDataFormEditorItem This)
        {
            // false means the wrapper does not take ownership of the returned view.
            UIView result = Runtime.GetNSObject<UIView>(ApiDefinition.Messaging.NativeHandle_objc_msgSend(This.Handle, Selector.GetHandle("editor")), false);
            GC.KeepAlive(This);
            return result;
        }

        // Get and set both route through static helpers that send isReadOnly and setIsReadOnly: to
        // the item's own handle.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public bool IsReadOnly
        {
            [Export("isReadOnly")]
            get
            {
                return _GetIsReadOnly(this);
            }
            [Export("setIsReadOnly:")]
            set
            {
                _SetIsReadOnly(this, value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _GetIsReadOnly(IDXDataFormEditorItem This)
        {
            byte result = ApiDefinition.Messaging.bool_objc_msgSend(This.Handle, Selector.GetHandle("isReadOnly"));
            GC.KeepAlive(This);
            return result != 0;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _SetIsReadOnly(IDXDataFormEditorItem This, bool value)
        {
            // The value is narrowed to 1 or 0, so the native side only ever receives those two
            // values from this setter.
            ApiDefinition.Messaging.void_objc_msgSend_bool(This.Handle, Selector.GetHandle("setIsReadOnly:"), (byte)(value ? 1 : 0));
            GC.KeepAlive(This);
        }

        // Same pattern as IsReadOnly: the getter reads a byte and treats any nonzero value as
        // true, and the setter sends 1 or 0.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public bool IsActive
        {
            [Export("isActive")]
            get
            {
                return _GetIsActive(this);
            }
            [Export("setIsActive:")]
            set
            {
                _SetIsActive(this, value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _GetIsActive(IDXDataFormEditorItem This)
        {
            byte result = ApiDefinition.Messaging.bool_objc_msgSend(This.Handle, Selector.GetHandle("isActive"));
            GC.KeepAlive(This);
            return result != 0;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _SetIsActive(IDXDataFormEditorItem This, bool value)
        {
            ApiDefinition.Messaging.void_objc_msgSend_bool(This.Handle, Selector.GetHandle("setIsActive:"), (byte)(value ? 1 : 0));
            GC.KeepAlive(This);
        }

        // Read-only: the protocol declares only a getter selector, so there is no static setter
        // helper to call.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [RequiredMember]
        public bool ResolveLostFocusInside
        {
            [Export("resolveLostFocusInside")]
            get
            {
                return _GetResolveLostFocusInside(this);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static bool _GetResolveLostFocusInside(IDXDataFormEditorItem This)
        {
            byte result = ApiDefinition.Messaging.bool_objc_msgSend(This.Handle, Selector.GetHandle("resolveLostFocusInside"));
            GC.KeepAlive(This);
            return result != 0;
        }

        // Default body always throws; UpdateValue, PostValue and Configure take no arguments and
        // return nothing, so their helpers are single void sends.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("updateValue"), RequiredMember]
        public void UpdateValue()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _UpdateValue(IDXDataFormEditorItem This)
        {
            ApiDefinition.Messaging.void_objc_msgSend(This.Handle, Selector.GetHandle("updateValue"));
            GC.KeepAlive(This);
        }

        // PreValidate, PostValidate and Validate share one shape: each sends a selector with no
        // arguments and wraps the returned object as a DataFormValidationError.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("preValidate"), RequiredMember]
        public DataFormValidationError PreValidate()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormValidationError _PreValidate(IDXDataFormEditorItem This)
        {
            // The native handle is wrapped as DataFormValidationError through its handle
            // constructor; a zero handle gives null, so callers must be ready for a missing
            // result.
            DataFormValidationError result = Runtime.GetNSObject<DataFormValidationError>(ApiDefinition.Messaging.NativeHandle_objc_msgSend(This.Handle, Selector.GetHandle("preValidate")), false);
            GC.KeepAlive(This);
            return result;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("postValidate"), RequiredMember]
        public DataFormValidationError PostValidate()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormValidationError _PostValidate(IDXDataFormEditorItem This)
        {
            DataFormValidationError result = Runtime.GetNSObject<DataFormValidationError>(ApiDefinition.Messaging.NativeHandle_objc_msgSend(This.Handle, Selector.GetHandle("postValidate")), false);
            GC.KeepAlive(This);
            return result;
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("validate"), RequiredMember]
        public DataFormValidationError Validate()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static DataFormValidationError _Validate(IDXDataFormEditorItem This)
        {
            // Same wrapping as the other two validation helpers; the three differ only in the
            // selector they send.
            DataFormValidationError result = Runtime.GetNSObject<DataFormValidationError>(ApiDefinition.Messaging.NativeHandle_objc_msgSend(This.Handle, Selector.GetHandle("validate")), false);
            GC.KeepAlive(This);
            return result;
        }

        // Its default body throws like the others; the static helper below sends postValue
        // directly.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("postValue"), RequiredMember]
        public void PostValue()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _PostValue(IDXDataFormEditorItem This)
        {
            ApiDefinition.Messaging.void_objc_msgSend(This.Handle, Selector.GetHandle("postValue"));
            GC.KeepAlive(This);
        }

        // Returns an untyped NSObject, so callers must check or cast the value's actual type
        // themselves.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("getValue"), RequiredMember]
        public NSObject GetValue()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static NSObject _GetValue(IDXDataFormEditorItem This)
        {
            // Uses the non-generic GetNSObject, which picks the managed wrapper type from the
            // native object's class instead of forcing one type.
            NSObject result = Runtime.GetNSObject(ApiDefinition.Messaging.NativeHandle_objc_msgSend(This.Handle, Selector.GetHandle("getValue")), false);
            GC.KeepAlive(This);
            return result;
        }

        // Default body always throws; the helper below sends configure and keeps the item alive
        // until it returns.
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export("configure"), RequiredMember]
        public void Configure()
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _Configure(IDXDataFormEditorItem This)
        {
            ApiDefinition.Messaging.void_objc_msgSend(This.Handle, Selector.GetHandle("configure"));
            GC.KeepAlive(This);
        }

        // Lists every member of the protocol, properties included, so none is trimmed away even if
        // managed code never refers to it directly.
        [DynamicDependency("Configure()")]
        [DynamicDependency("Editor")]
        [DynamicDependency("GetValue()")]
        [DynamicDependency("IsActive")]
        [DynamicDependency("IsReadOnly")]
        [DynamicDependency("PostValidate()")]
        [DynamicDependency("PostValue()")]
        [DynamicDependency("PreValidate()")]
        [DynamicDependency("ResolveLostFocusInside")]
        [DynamicDependency("UpdateValue()")]
        [DynamicDependency("Validate()")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXDataFormEditorItem()
        {
            // No-op body; the attributes above are the only reason this constructor exists.
            GC.KeepAlive(null);
        }
    }
}
