/*
 * Wraps a native DXTabItemData object holding a tab's title, icon and custom view. Each accessor
 * sends the matching getter or setter message, either to the object or, for managed subclasses, to
 * its superclass implementation. Icon and customView use assign semantics, so the wrapper itself
 * keeps the last image and view it saw in private fields. It clears them once disposal has
 * released the native handle.
 */
using Foundation;
using System;
using System.ComponentModel;
using ObjCRuntime;
using UIKit;
using CoreFoundation;
using ApiDefinitions;

namespace DevExpress.iOS.Navigation {
    [Register("DXTabItemData", true)]
    public partial class DXTabItemData : NSObject, INSObjectFactory, INativeObject {
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle("DXTabItemData");
        public override NativeHandle ClassHandle => class_ptr;

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("init")]
        public DXTabItemData() : base(NSObjectFlag.Empty) {
            // Set before any message is sent, because the init dispatch below reads it.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle(Messaging.IntPtr_objc_msgSend(this.Handle, Selector.GetHandle("init")), "init");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper(this.SuperHandle, Selector.GetHandle("init")), "init");
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual string Title {
            [Export("title")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("title")));
                } else {
                    return CFString.FromHandle(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("title")));
                }
            }

            [Export("setTitle:")]
            set {
                // Null titles are rejected with ArgumentNullException before any native string
                // exists.
                if (value == null)
                    throw new ArgumentNullException("value");
                // The temporary native string lives only across the setTitle: call and is released
                // afterwards; any reference the native object keeps is its own.
                NativeHandle arg0 = CFString.CreateNative(value);
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setTitle:"), arg0);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setTitle:"), arg0);
                }
                CFString.ReleaseNative(arg0);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIImage Icon {
            [Export("icon", ArgumentSemantic.Assign)]
            get {
                UIImage ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("icon")));
                } else {
                    ret = Runtime.GetNSObject<UIImage>(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("icon")));
                }
                // Caching the returned image keeps its wrapper, and the native image under it,
                // referenced by this object, since the native property does not retain it.
                MarkDirty();
                __mt_Icon_var = ret;
                return ret;
            }

            [Export("setIcon:", ArgumentSemantic.Assign)]
            set {
                // Null is accepted here: GetHandle yields a zero handle, which clears the icon,
                // and the cache then holds null.
                NativeHandle arg0 = value.GetHandle();
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setIcon:"), arg0);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setIcon:"), arg0);
                }
                // Keeps value reachable until the native call has used its handle.
                GC.KeepAlive(value);
                MarkDirty();
                // Storing value keeps the image alive as long as this wrapper, because assign
                // semantics leave the native side without a reference.
                __mt_Icon_var = value;
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual UIView CustomView {
            [Export("customView", ArgumentSemantic.Assign)]
            get {
                UIView ret;
                if (IsDirectBinding) {
                    ret = Runtime.GetNSObject<UIView>(Messaging.NativeHandle_objc_msgSend(Handle, Selector.GetHandle("customView")));
                } else {
                    ret = Runtime.GetNSObject<UIView>(Messaging.NativeHandle_objc_msgSendSuper(SuperHandle, Selector.GetHandle("customView")));
                }
                // Same caching as Icon: the returned view stays referenced by this wrapper.
                MarkDirty();
                __mt_CustomView_var = ret;
                return ret;
            }

            [Export("setCustomView:", ArgumentSemantic.Assign)]
            set {
                // Unlike Icon, a null view is rejected: GetNonNullHandle throws
                // ArgumentNullException naming value.
                NativeHandle arg0 = value.GetNonNullHandle("value");
                if (IsDirectBinding) {
                    Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setCustomView:"), arg0);
                } else {
                    Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setCustomView:"), arg0);
                }
                GC.KeepAlive(value);
                MarkDirty();
                __mt_CustomView_var = value;
            }
        }

        /// <summary>
        /// Managed reference to the last icon read or written; it is held only to keep that object
        /// alive.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_Icon_var;

        /// <summary>
        /// Same role as the icon field, for CustomView.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        object __mt_CustomView_var;

        #region Nut-objective constructors
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DXTabItemData(NSObjectFlag t) : base(t) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps an existing native object without sending init; the factories in the proxy file
        /// call it.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DXTabItemData(NativeHandle handle) : base(handle) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }
        #endregion
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected override void Dispose(bool disposing) {
            // Cached references are dropped only after base disposal has cleared Handle, so a
            // still-live native object keeps its icon and view. For example, disposing a wrapper
            // whose handle becomes zero leaves both fields null.
            base.Dispose(disposing);
            if (Handle == IntPtr.Zero) {
                __mt_Icon_var = null;
                __mt_CustomView_var = null;
            }
        }
    }
}
