/*
 * Creates DXTabItem wrappers in one of two ways: by sending init or initWithCoder: to a new native
 * view, or by wrapping a handle that already exists. Each constructor records IsDirectBinding,
 * which the property accessors use to choose between messaging the object and messaging its
 * superclass implementation.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;
using ApiDefinitions;

namespace DevExpress.iOS.Navigation {
    [Register(nameof(DXTabItem), true)]
    public partial class DXTabItem : UIView, INSObjectFactory, INativeObject {
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("init")]
        public DXTabItem() : base(NSObjectFlag.Empty) {
            // A type from another assembly is a managed subclass. For such a type, messages go
            // through SuperHandle so the native base implementation runs instead of re-entering
            // managed overrides.
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                // Stores the handle returned by init as this wrapper's handle.
                InitializeHandle(Messaging.IntPtr_objc_msgSend(Handle, Selector.GetHandle("init")), "init");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper(SuperHandle, Selector.GetHandle("init")), "init");
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [DesignatedInitializer]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Export("initWithCoder:")]
        public DXTabItem(NSCoder coder) : base(NSObjectFlag.Empty) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle(Messaging.IntPtr_objc_msgSend_IntPtr(Handle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            } else {
                InitializeHandle(Messaging.IntPtr_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("initWithCoder:"), coder.Handle), "initWithCoder:");
            }
            // Keeps coder reachable until the native call that read its handle has returned.
            GC.KeepAlive(coder);
        }

        #region Nut-objective constructors
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected DXTabItem(NSObjectFlag t) : base(t) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps an existing native object without sending any init message; the factory methods in
        /// the proxy file use it.
        /// </summary>
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal DXTabItem(NativeHandle handle) : base(handle) {
            IsDirectBinding = GetType().Assembly == Messaging.this_assembly;
        }
        #endregion
    }
}
