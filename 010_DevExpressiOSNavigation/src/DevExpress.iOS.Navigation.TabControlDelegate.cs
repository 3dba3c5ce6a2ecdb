/*
 * Bridges a native tab control's delegate protocol and a shadow-settings protocol to managed
 * objects through the Objective-C runtime. Native code enters through the unmanaged callbacks.
 * Each one finds or creates the managed object for the receiver and the tab view argument, then
 * calls the managed override. An exception is stored in a GC handle written to the caller's
 * pointer instead of unwinding into native frames. The nested delegate forwards selection changes
 * and tab taps to handler fields of the owning view, and the wrapper classes let a native object
 * that conforms to a protocol be used through its managed interface.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;



namespace DevExpress.iOS.Navigation {
    [Register("DXTabControlUIView", true)]
    public partial class DXTabControlUIView :
        UIKit.UIView,
        INSObjectFactory,
        INativeObject
    {
        [Register]
        internal sealed partial class _DXTabControlUIViewDelegate : DevExpress.iOS.Navigation.DXTabControlUIViewDelegate
        {
            /// <summary>
            /// Clearing IsDirectBinding marks the instance as a managed subclass of the native type
            /// rather than a plain wrapper of it.
            /// </summary>
            public _DXTabControlUIViewDelegate() {
                IsDirectBinding = false;
            }

            [Preserve (Conditional = true)]
            public override void DidSelectedIndexChanged (global::DevExpress.iOS.Navigation.DXTabControlUIView tabView, System.Int32 oldIndex, System.Int32 newIndex)
			{
				// Copying the field to a local before the null check keeps a handler removed
				// between the check and the call from causing a null invocation. With oldIndex 1
				// and newIndex 3 the handlers receive event args carrying 1 and 3; with no handler
				// attached nothing is raised.
				var __handlers = didSelectedIndexChanged;
				if (__handlers is not null) {
                    var __e = new DXTabControlUIViewDelegateSelectedEventArgs (@oldIndex, @newIndex);
                    __handlers(tabView, __e);
                }
			}

            [Preserve (Conditional = true)]
            public override bool DidTappedTab (global::DevExpress.iOS.Navigation.DXTabControlUIView tabView, System.Int32 index)
			{
				// With no handler attached the result is true; otherwise whatever the handler
				// returns is passed back unchanged to the native control.
				var __handler = didTappedTab;
                return __handler is null ? true : __handler (tabView, index);
			}

            /// <summary>
            /// Adopts an existing native pointer as this object's handle and flags that the native
            /// side holds the reference. The second argument is not read. Chaining to this() first
            /// applies the IsDirectBinding setting.
            /// </summary>
            internal _DXTabControlUIViewDelegate(
                IntPtr nativeHandle,
                IManagedRegistrar dummy) : this() {
                handle = nativeHandle;
                flags = Flags.NativeRef;
            }

            internal sealed class __Registrar_Callbacks__ {
                [UnmanagedCallersOnly (EntryPoint = "callback_106_DevExpress_iOS_Navigation_DXTabControlUIView__DXTabControlUIViewDelegate__ctor")]
                public static unsafe NativeHandle callback_106_DevExpress_iOS_Navigation_DXTabControlUIView__DXTabControlUIViewDelegate__ctor (IntPtr pobj, IntPtr sel, byte *call_super, IntPtr *exception_gchandle)
                {
                    try {
                        // A managed object already exists for pobj, so no second one is made.
                        // Setting call_super asks the native caller to run the superclass
                        // initializer itself, and the same pointer is returned.
                        if (Runtime.HasNSObject(pobj) != 0) {
                            *call_super = 1;
                            return pobj;
                        }

                        // With no managed object yet, one is built around the native pointer, and
                        // its handle becomes the result of init.
                        var __result = new _DXTabControlUIViewDelegate(pobj, null);
                        return __result.GetHandle();
                    } catch (Exception __exception) {
                        *exception_gchandle = Runtime.AllocGCHandle (__exception);
                        return default (NativeHandle);
                    }
                }

                [UnmanagedCallersOnly (EntryPoint = "callback_107_DevExpress_iOS_Navigation_DXTabControlUIView__DXTabControlUIViewDelegate_DidSelectedIndexChanged")]
                public static unsafe void callback_107_DevExpress_iOS_Navigation_DXTabControlUIView__DXTabControlUIViewDelegate_DidSelectedIndexChanged (IntPtr pobj, IntPtr sel, IntPtr p0, int p1, int p2, IntPtr *exception_gchandle)
                {
                    try {
                        // The receiver is resolved as the nested delegate type and the first
                        // argument as the tab view; the two ints pass straight through as old and
                        // new index.
                        var __this = Runtime.GetNSObject<DevExpress.iOS.Navigation.DXTabControlUIView._DXTabControlUIViewDelegate> (pobj, sel, typeof (DevExpress.iOS.Navigation.DXTabControlUIView._DXTabControlUIViewDelegate).GetMethod("DidSelectedIndexChanged", new Type [] { typeof (global::DevExpress.iOS.Navigation.DXTabControlUIView), typeof (System.Int32), typeof (System.Int32) }).MethodHandle, true);
                        global::DevExpress.iOS.Navigation.DXTabControlUIView arg0 = Runtime.GetNSObject<global::DevExpress.iOS.Navigation.DXTabControlUIView> (p0, sel, typeof (DevExpress.iOS.Navigation.DXTabControlUIView._DXTabControlUIViewDelegate).GetMethod("DidSelectedIndexChanged", new Type [] { typeof (global::DevExpress.iOS.Navigation.DXTabControlUIView), typeof (System.Int32), typeof (System.Int32) }).MethodHandle, false)!;
                        __this.DidSelectedIndexChanged (arg0, p1, p2);
                    } catch (Exception __exception) {
                        *exception_gchandle = Runtime.AllocGCHandle (__exception);
                    }
                }

                [UnmanagedCallersOnly (EntryPoint = "callback_108_DevExpress_iOS_Navigation_DXTabControlUIView__DXTabControlUIViewDelegate_DidTappedTab")]
                public static unsafe byte callback_108_DevExpress_iOS_Navigation_DXTabControlUIView__DXTabControlUIViewDelegate_DidTappedTab (IntPtr pobj, IntPtr sel, IntPtr p0, int p1, IntPtr *exception_gchandle)
                {
                    try {
                        var __this = Runtime.GetNSObject<DevExpress.iOS.Navigation.DXTabControlUIView._DXTabControlUIViewDelegate> (pobj, sel, typeof (DevExpress.iOS.Navigation.DXTabControlUIView._DXTabControlUIViewDelegate).GetMethod("DidTappedTab", new Type [] { typeof (global::DevExpress.iOS.Navigation.DXTabControlUIView), typeof (System.Int32) }).MethodHandle, true);
                        global::DevExpress.iOS.Navigation.DXTabControlUIView arg0 = Runtime.GetNSObject<global::DevExpress.iOS.Navigation.DXTabControlUIView> (p0, sel, typeof (DevExpress.iOS.Navigation.DXTabControlUIView._DXTabControlUIViewDelegate).GetMethod("DidTappedTab", new Type [] { typeof (global::DevExpress.iOS.Navigation.DXTabControlUIView), typeof (System.Int32) }).MethodHandle, false)!;
                        // The native caller expects a one-byte boolean, so true becomes 1 and
                        // false 0. If an exception is caught, the default 0 is returned.
                        return __this.DidTappedTab (arg0, p1) ? (byte) 1 : (byte) 0;
                    } catch (Exception __exception) {
                        *exception_gchandle = Runtime.AllocGCHandle (__exception);
                        return default (byte);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Lets a native object that conforms to the delegate protocol be used through
    /// IDXTabControlUIViewDelegate; the owns flag is handed to the base wrapper unchanged.
    /// </summary>
    internal sealed class DXTabControlUIViewDelegateWrapper : BaseWrapper, IDXTabControlUIViewDelegate {
        [Preserve (Conditional = true)]
        public DXTabControlUIViewDelegateWrapper (NativeHandle handle, bool owns)
            : base (handle, owns)
        {
        }

        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
        {
            return new DXTabControlUIViewDelegateWrapper (nativeHandle, owns);
        }
    }

    [Register("ApiDefinitions__DevExpress_iOS_Navigation_DXTabControlUIViewDelegate", false)]
    [Model]
    [Protocol]
    public unsafe class DXTabControlUIViewDelegate : NSObject, IDXTabControlUIViewDelegate {
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export("init")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public DXTabControlUIViewDelegate () :
            base (NSObjectFlag.Empty)
        {
            // Sends init to the superclass of this instance and adopts the returned pointer as the
            // handle. IsDirectBinding is cleared first so the send goes through the superclass.
            IsDirectBinding = false;
            InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected DXTabControlUIViewDelegate (NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }

        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        protected internal DXTabControlUIViewDelegate (NativeHandle handle) : base (handle)
        {
            IsDirectBinding = false;
        }

        [Export("didSelectedIndexChanged:oldIndex:newIndex:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual void DidSelectedIndexChanged (DevExpress.iOS.Navigation.DXTabControlUIView tabView, int oldIndex, int newIndex)
        {
            // Both protocol methods throw here, so an override must not call base; the native side
            // reaches these methods through overrides such as the nested delegate's.
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [Export("didTappedTab:index:")]
        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public virtual bool DidTappedTab (DevExpress.iOS.Navigation.DXTabControlUIView tabView, int index)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Used by the native constructor callback below: it wraps pobj and marks the reference as
        /// native-held, with the unread second argument selecting this overload.
        /// </summary>
        internal DXTabControlUIViewDelegate(
            IntPtr nativeHandle,
            IManagedRegistrar dummy) : this() {
            handle = nativeHandle;
            flags = Flags.NativeRef;
        }

        public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
        {
            return new DevExpress.iOS.Navigation.DXTabControlUIViewDelegate (nativeHandle);
        }

        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
        {
            // When owns is true, the reference the caller handed over is released through
            // TryReleaseINativeObject after the object is built; when it is false, nothing is
            // released.
            var ret = new DevExpress.iOS.Navigation.DXTabControlUIViewDelegate (nativeHandle);
            if (ret is not null && owns) {
                ObjCRuntime.Runtime.TryReleaseINativeObject (ret);
            }
            return ret;
        }

        internal sealed class __Registrar_Callbacks__ {
            [UnmanagedCallersOnly (EntryPoint = "callback_109_DevExpress_iOS_Navigation_DXTabControlUIViewDelegate__ctor")]
            public static unsafe NativeHandle callback_109_DevExpress_iOS_Navigation_DXTabControlUIViewDelegate__ctor (IntPtr pobj, IntPtr sel, byte *call_super, IntPtr *exception_gchandle)
            {
                try {
                    // Same rule as the nested delegate's constructor callback: an existing managed
                    // object means the superclass initializer runs natively and pobj is returned
                    // unchanged.
                    if (Runtime.HasNSObject(pobj) != 0) {
                        *call_super = 1;
                        return pobj;
                    }

                    var __result = new DevExpress.iOS.Navigation.DXTabControlUIViewDelegate (pobj, null);
                    return __result.GetHandle();
                } catch (Exception __exception) {
                    *exception_gchandle = Runtime.AllocGCHandle (__exception);
                    return default (NativeHandle);
                }
            }
        }
    }

    /// <summary>
    /// Exposes a native object conforming to the shadow protocol through IShadowInfoProtocol. Every
    /// property access is a message send to the handle, so nothing is cached and each read reflects
    /// the native object's current value.
    /// </summary>
    internal sealed class ShadowInfoProtocolWrapper : BaseWrapper, IShadowInfoProtocol {
        [Preserve (Conditional = true)]
        public ShadowInfoProtocolWrapper (NativeHandle handle, bool owns)
            : base (handle, owns)
        {
        }


        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public UIKit.UIColor ShadowColor {
            [Export("shadowColor")]
            get {
                global::System.IntPtr __retval = global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend(this.Handle, Selector.GetHandle ("shadowColor"));
                // Wraps the returned pointer as a UIColor without taking ownership. A nil result
                // comes back as null despite the null-forgiving operator.
                return global::ObjCRuntime.Runtime.GetNSObject<global::UIKit.UIColor>(__retval, false)!;
            }
            [Export("setShadowColor:")]
            set {
                // GetNonNullHandle throws for a null color, naming the value parameter, so nil is
                // never sent. GC.KeepAlive keeps the color from being collected before the native
                // call returns.
                global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setShadowColor:"), value.GetNonNullHandle (nameof (value)));
                GC.KeepAlive(value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public double ShadowOpacity {
            [Export("shadowOpacity")]
            get {
                // Opacity, width and radius are plain doubles passed by value, so unlike the color
                // they need no ownership or lifetime handling.
                return global::ApiDefinitions.Messaging.Double_objc_msgSend(this.Handle, Selector.GetHandle ("shadowOpacity"));
            }
            [Export("setShadowOpacity:")]
            set {
                global::ApiDefinitions.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setShadowOpacity:"), value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public double ShadowWidth {
            [Export("shadowWidth")]
            get {
                return global::ApiDefinitions.Messaging.Double_objc_msgSend(this.Handle, Selector.GetHandle ("shadowWidth"));
            }
            [Export("setShadowWidth:")]
            set {
                // The width is sent as given, with no range check, so a negative or NaN value
                // reaches the native object unchanged.
                global::ApiDefinitions.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setShadowWidth:"), value);
            }
        }

        [BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public double ShadowRadius {
            [Export("shadowRadius")]
            get {
                return global::ApiDefinitions.Messaging.Double_objc_msgSend(this.Handle, Selector.GetHandle ("shadowRadius"));
            }
            [Export("setShadowRadius:")]
            set {
                // The radius setter works like width and opacity: the double goes straight to the
                // native setter and the next get reads it back from the native object.
                global::ApiDefinitions.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setShadowRadius:"), value);
            }
        }

        public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
        {
            // Builds a new wrapper around the given handle each time, passing owns through;
            // callers get no shared instance per handle from this method.
            return new ShadowInfoProtocolWrapper (nativeHandle, owns);
        }
    }
}
