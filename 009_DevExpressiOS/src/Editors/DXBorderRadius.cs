/*
 * Wraps the native DXBorderRadius object, which holds four corner radii, so that managed code can
 * create one and read or write each radius. Every constructor and property accessor forwards to
 * the native object by sending an Objective-C message. Each one picks a plain send to Handle or a
 * send to SuperHandle according to IsDirectBinding, which every constructor sets before it sends
 * anything. Nothing is cached on the managed side, so each read asks the native object again. The
 * two static _Xamarin_Construct methods let the runtime build a wrapper around a native object it
 * already holds.
 */
using ObjCRuntime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using CoreAnimation;
using CoreFoundation;
using CoreImage;
using CoreMedia;
using Foundation;
using RectangleF = global::System.Drawing.RectangleF;
using AudioToolbox;
using AudioUnit;
using AVFoundation;
using CloudKit;
using CoreGraphics;
using CoreLocation;
using CoreMotion;
using CoreServices;
using CoreText;
using CoreVideo;
using Intents;
using UIKit;

#nullable enable

namespace DevExpress.iOS.Editors {
    /// <summary>
    /// Passing true binds this type to an existing native class of the same name, rather than
    /// registering a new Objective-C class for it.
    /// </summary>
    [Register ("DXBorderRadius", true)]
    public unsafe class DXBorderRadius : NSObject, INSObjectFactory {
        /// <summary>
        /// The handle is resolved once, when the type is first used, and ClassHandle returns it
        /// instead of looking the class up by name on every access.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle ("DXBorderRadius");

        public override NativeHandle ClassHandle { get { return class_ptr; } }

        /// <summary>
        /// NSObjectFlag.Empty leaves the native initializer to this constructor, so it sends init
        /// itself and adopts the result as its Handle. The selector name is passed to
        /// InitializeHandle so that a failed initialization can be reported with it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public DXBorderRadius ()
            : base (NSObjectFlag.Empty)
        {
            // This is true only when the runtime type is declared in the same assembly as
            // Messaging.this_assembly. For a subclass from any other assembly it is false, and
            // messages go to SuperHandle. That way a call reaches the native implementation
            // instead of being dispatched back to an override the subclass exports under the same
            // selector, which could be the very override that called base.
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                // The handle that init returns is adopted rather than the one init was sent to,
                // because an Objective-C initializer may return a different object.
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
            }
        }

        /// <summary>
        /// This constructor is for derived types that run their own native initializer. It sends
        /// nothing, so the derived constructor must initialize the handle before any property is
        /// used.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected DXBorderRadius (NSObjectFlag t)
            : base (t)
        {
            // IsDirectBinding is set here too, because this path skips the constructor above and
            // every accessor below branches on it.
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native DXBorderRadius that already exists and sends no initializer. Both factory
        /// methods at the end of the class build their wrappers through this constructor.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal DXBorderRadius (NativeHandle handle)
            : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
        }

        /// <summary>
        /// The arguments follow the selector's order: top-left, top-right, bottom-left,
        /// bottom-right. That differs from the order in which the properties are declared. For
        /// example, (8, 8, 0, 0) passes 8 for both top corners and 0 for both bottom ones. No range
        /// check is made; each nfloat goes to the native initializer as given.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("initWithTopLeft:andTopRight:andBottomLeft:andBottomRight:")]
        public DXBorderRadius (nfloat topLeft, nfloat topRight, nfloat bottomLeft, nfloat bottomRight)
            : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_nfloat_nfloat_nfloat_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("initWithTopLeft:andTopRight:andBottomLeft:andBottomRight:"), topLeft, topRight, bottomLeft, bottomRight), "initWithTopLeft:andTopRight:andBottomLeft:andBottomRight:");
            } else {
                InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_nfloat_nfloat_nfloat_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("initWithTopLeft:andTopRight:andBottomLeft:andBottomRight:"), topLeft, topRight, bottomLeft, bottomRight), "initWithTopLeft:andTopRight:andBottomLeft:andBottomRight:");
            }
        }

        /// <summary>
        /// Each get or set crosses into native code on every access. A value written here is
        /// therefore visible to native code at once, and a read returns whatever the native object
        /// holds at that moment, including changes made natively.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nfloat BottomLeftCornerRadius {
            [Export ("bottomLeftCornerRadius")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("bottomLeftCornerRadius"));
                } else {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("bottomLeftCornerRadius"));
                }
            }
            // The setter selector is matched by name at run time, so it must keep the native
            // spelling exactly, including the trailing colon that marks its one argument.
            [Export ("setBottomLeftCornerRadius:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setBottomLeftCornerRadius:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setBottomLeftCornerRadius:"), value);
                }
            }
        }

        /// <summary>
        /// Same pattern as BottomLeftCornerRadius, with its own getter and setter selectors.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nfloat BottomRightCornerRadius {
            [Export ("bottomRightCornerRadius")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("bottomRightCornerRadius"));
                } else {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("bottomRightCornerRadius"));
                }
            }
            [Export ("setBottomRightCornerRadius:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setBottomRightCornerRadius:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setBottomRightCornerRadius:"), value);
                }
            }
        }

        /// <summary>
        /// Same pattern again. This corner is the first argument of the four-value constructor.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nfloat TopLeftCornerRadius {
            [Export ("topLeftCornerRadius")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("topLeftCornerRadius"));
                } else {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("topLeftCornerRadius"));
                }
            }
            [Export ("setTopLeftCornerRadius:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setTopLeftCornerRadius:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setTopLeftCornerRadius:"), value);
                }
            }
        }

        /// <summary>
        /// Same pattern. This corner is the second argument of the four-value constructor.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual nfloat TopRightCornerRadius {
            [Export ("topRightCornerRadius")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("topRightCornerRadius"));
                } else {
                    return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("topRightCornerRadius"));
                }
            }
            [Export ("setTopRightCornerRadius:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setTopRightCornerRadius:"), value);
                } else {
                    global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setTopRightCornerRadius:"), value);
                }
            }
        }

        /// <summary>
        /// This is the factory the runtime reaches through INSObjectFactory when it needs a managed
        /// wrapper for an existing native DXBorderRadius handle.
        /// </summary>
        public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
        {
            return new DXBorderRadius (nativeHandle);
        }

        /// <summary>
        /// The runtime uses this variant when it wants the result as an INativeObject and knows
        /// whether the caller is handing over a reference along with the handle.
        /// </summary>
        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
        {
            var ret = new DXBorderRadius (nativeHandle);
            // When owns is true, the handle arrives with a reference the caller gives up.
            // Releasing the wrapper once here keeps the native reference count from being left one
            // higher than the wrapper accounts for.
            if (owns) {
                Runtime.TryReleaseINativeObject (ret);
            }
            return ret;
        }
    } /* class DXBorderRadius */
} /* namespace DevExpress.iOS.Editors */
#nullable restore
