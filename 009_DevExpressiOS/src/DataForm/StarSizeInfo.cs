/*
 * Wraps a native StarSizeInfo object and exposes its auto and star flags and its minimum, maximum
 * and current values as C# properties. Each accessor sends the matching getter or setter selector
 * to the native object. The IsDirectBinding flag, set in every constructor, decides whether a
 * message goes to the object itself or to its superclass implementation. The native class handle
 * is looked up once and shared by all instances.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Versioning;


using CoreFoundation;
using Foundation;
using ObjCRuntime;
#nullable enable
namespace DevExpress.iOS.DataForm {
    /// <summary>
    /// With true as the second argument, Register binds this type to the existing native class
    /// StarSizeInfo instead of defining a new one.
    /// </summary>
    [Register ("StarSizeInfo", true)]
    public class StarSizeInfo : NSObject {
        /// <summary>
        /// Tells the runtime which native class this wrapper represents by returning the cached
        /// class_ptr.
        /// </summary>
        public override NativeHandle ClassHandle {
            get {
                return class_ptr;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public StarSizeInfo () : base (NSObjectFlag.Empty) {
            // True when the object's actual type is declared in the same assembly as this binding;
            // a subclass declared in another assembly gets false.
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
            } else {
                // For such subclasses init goes to the superclass through objc_msgSendSuper, so
                // the native base initializer runs instead of dispatching back into a managed
                // override.
                InitializeHandle (ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected StarSizeInfo (NSObjectFlag t) : base (t) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal StarSizeInfo (NativeHandle handle) : base (handle) {
            IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool IsAuto {
            [Export ("isAuto")]
            get {
                // Uses the same direct-or-super split as the constructor, so an override in a
                // managed subclass can call base.IsAuto without looping back into itself.
                if (IsDirectBinding) {
                    return ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isAuto")) != 0;
                } else {
                    return ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isAuto")) != 0;
                }
            }
            [Export ("setIsAuto:")]
            set {
                if (IsDirectBinding) {
                    // A bool is sent as a byte: 1 for true, 0 for false.
                    ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsAuto:"), value ? (byte) 1 : (byte) 0);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsAuto:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool IsStar {
            [Export ("isStar")]
            get {
                // Same dispatch and byte conversion as IsAuto; a non-zero reply reads as true.
                if (IsDirectBinding) {
                    return ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isStar")) != 0;
                } else {
                    return ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isStar")) != 0;
                }
            }
            [Export ("setIsStar:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsStar:"), value ? (byte) 1 : (byte) 0);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsStar:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual double MaxValue {
            [Export ("maxValue")]
            get {
                if (IsDirectBinding) {
                    // Doubles are returned and sent unchanged, with no clamping or comparison
                    // against MinValue in managed code.
                    return ApiDefinition.Messaging.Double_objc_msgSend (this.Handle, Selector.GetHandle ("maxValue"));
                } else {
                    return ApiDefinition.Messaging.Double_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("maxValue"));
                }
            }
            [Export ("setMaxValue:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setMaxValue:"), value);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, Selector.GetHandle ("setMaxValue:"), value);
                }
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual double MinValue {
            [Export ("minValue")]
            get {
                if (IsDirectBinding) {
                    return ApiDefinition.Messaging.Double_objc_msgSend (this.Handle, Selector.GetHandle ("minValue"));
                } else {
                    return ApiDefinition.Messaging.Double_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("minValue"));
                }
            }
            [Export ("setMinValue:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setMinValue:"), value);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, Selector.GetHandle ("setMinValue:"), value);
                }
            }
        }

        /// <summary>
        /// Value is not checked against MinValue or MaxValue here: setting it to 5 while MaxValue
        /// is 3 sends 5 to the native object as it is.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual double Value {
            [Export ("value")]
            get {
                if (IsDirectBinding) {
                    return ApiDefinition.Messaging.Double_objc_msgSend (this.Handle, Selector.GetHandle ("value"));
                } else {
                    return ApiDefinition.Messaging.Double_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("value"));
                }
            }
            [Export ("setValue:")]
            set {
                if (IsDirectBinding) {
                    ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setValue:"), value);
                } else {
                    ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, Selector.GetHandle ("setValue:"), value);
                }
            }
        }

        /// <summary>
        /// Looked up once when the type is initialized, then returned by ClassHandle for every
        /// instance.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle ("StarSizeInfo");
    }
}
