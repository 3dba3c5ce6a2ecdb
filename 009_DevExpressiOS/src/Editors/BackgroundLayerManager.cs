/*
 * Wraps a native Objective-C class so managed code can drive it: every member forwards its
 * arguments as an Objective-C message and marshals any result back. The constructors decide
 * IsDirectBinding by comparing the object's runtime assembly with the binding's own assembly. Each
 * call then branches on that flag. Instances of this exact type send to Handle. Managed subclasses
 * from another assembly send through objc_msgSendSuper on SuperHandle, so the native
 * implementation runs instead of dispatching back into a managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ApiDefinition;
using CoreAnimation;
using CoreGraphics;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.Editors
{
    /// <summary>
    /// The true argument registers this type as a wrapper over an existing native class rather than
    /// asking for a new one.
    /// </summary>
    [Register("BackgroundLayerManager", true)]
    public class BackgroundLayerManager : NSObject {
        /// <summary>
        /// Looked up once when the type is initialized; ClassHandle returns it so the runtime knows
        /// which native class backs instances.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle ("BackgroundLayerManager");

        public override NativeHandle ClassHandle { get { return class_ptr; } }

        /// <summary>
        /// Passing NSObjectFlag.Empty to the base skips its default native allocation, so the
        /// handle comes only from the init message below.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export("init")]
        public BackgroundLayerManager() : base (NSObjectFlag.Empty) {
            // True only when the object's runtime type is declared in this binding assembly; a
            // subclass from user code gets false.
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
            }
        }

        /// <summary>
        /// Lets a subclass construct the wrapper without creating a native object yet.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected BackgroundLayerManager (NSObjectFlag t) : base (t) {
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
        }

        /// <summary>
        /// Used when an existing native instance must be wrapped, for example by
        /// Runtime.GetNSObject.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal BackgroundLayerManager (NativeHandle handle) : base (handle) {
            IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
        }

        [Export ("applyAppearanceWithRippleEffect:withTouchLocation:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void ApplyAppearanceWithRippleEffect (DXButtonAppearance appearance, CGPoint touchLocation) {
            // A null appearance throws ArgumentNullException naming the parameter before any
            // message is sent.
            var appearanceHandle = appearance.GetNonNullHandle (nameof (appearance));
            if (IsDirectBinding) {
                Messaging.void_objc_msgSend_NativeHandle_CGPoint (this.Handle, Selector.GetHandle ("applyAppearanceWithRippleEffect:withTouchLocation:"), appearanceHandle, touchLocation);
            } else {
                Messaging.void_objc_msgSendSuper_NativeHandle_CGPoint (this.SuperHandle, Selector.GetHandle ("applyAppearanceWithRippleEffect:withTouchLocation:"), appearanceHandle, touchLocation);
            }
            // Keeps the managed appearance wrapper reachable until the native call has returned,
            // so its native object is not released mid-call.
            GC.KeepAlive (appearance);
        }

        [Export ("applyAppearanceWithToggleEffect:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void ApplyAppearanceWithToggleEffect (DXButtonAppearance appearance) {
            var appearanceHandle = appearance.GetNonNullHandle (nameof (appearance));
            if (IsDirectBinding) {
                Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("applyAppearanceWithToggleEffect:"), appearanceHandle);
            } else {
                Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("applyAppearanceWithToggleEffect:"), appearanceHandle);
            }
            GC.KeepAlive (appearance);
        }

        [Export ("setFrame:animate:")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void SetFrame (CGRect rect, bool animate) {
            if (IsDirectBinding) {
                // The bool travels as a byte, 1 or 0, to match an Objective-C BOOL argument.
                Messaging.void_objc_msgSend_CGRect_bool (this.Handle, Selector.GetHandle ("setFrame:animate:"), rect, animate ? (byte) 1 : (byte) 0);
            } else {
                Messaging.void_objc_msgSendSuper_CGRect_bool (this.SuperHandle, Selector.GetHandle ("setFrame:animate:"), rect, animate ? (byte) 1 : (byte) 0);
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual NSArray<CAShapeLayer> Layers {
            [Export ("layers")]
            get {
                NSArray<CAShapeLayer> result;
                if (IsDirectBinding) {
                    // The owns argument is false, so the wrapper takes its own reference instead
                    // of assuming one was handed over.
                    result = Runtime.GetNSObject<NSArray<CAShapeLayer>> (Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("layers")), false);
                } else {
                    result = Runtime.GetNSObject<NSArray<CAShapeLayer>> (Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("layers")), false);
                }
                return result;
            }
        }
    }
}
