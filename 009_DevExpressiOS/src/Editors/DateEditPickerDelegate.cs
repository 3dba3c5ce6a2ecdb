/*
 * Provides a managed base for implementing the date-edit picker delegate protocol. A subclass
 * overrides the members it needs, and the runtime exposes it to native code as its own Objective-C
 * class. Native code calls into those overrides through the exported selectors, while the base
 * bodies only throw, so none of them may be reached through base. Construction must start on the
 * managed side: the registrar callback accepts a native init only for an object that already has a
 * managed counterpart, and reports an error otherwise.
 */
using ObjCRuntime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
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
    /// Passing false registers a new Objective-C class under this name for the managed type, rather
    /// than binding to an existing native class. Protocol and Model mark the type as the
    /// implementation base for the protocol behind IDateEditPickerDelegate.
    /// </summary>
    [Protocol, Model, Register ("ApiDefinition__DevExpress_iOS_Editors_DateEditPickerDelegate", false)]
    public unsafe abstract class DateEditPickerDelegate : NSObject, IDateEditPickerDelegate {
        /// <summary>
        /// IsDirectBinding is fixed to false because any instance's native class is a registered
        /// managed subclass, not a bound native type, so init goes to SuperHandle. The
        /// DynamicDependency keeps the registrar callback below from being trimmed, since only its
        /// entry-point name links it to native code.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        [DynamicDependency ("callback_82_DevExpress_iOS_Editors_DateEditPickerDelegate__ctor", typeof (__Registrar_Callbacks__))]
        protected DateEditPickerDelegate ()
            : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }

        /// <summary>
        /// Like the other constructors, this one pins IsDirectBinding to false. It sends no
        /// initializer, leaving that to the derived constructor.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected DateEditPickerDelegate (NSObjectFlag t)
            : base (t)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// Wraps an existing native handle without sending any initializer.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal DateEditPickerDelegate (NativeHandle handle)
            : base (handle)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// Every exported member of this class throws You_Should_Not_Call_base_In_This_Method. A
        /// subclass that answers a selector overrides the member and must not call base.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("dismiss")]
        public virtual void Dismiss ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// A bool reaches native code only from an override, because this base body never returns.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("isFirstResponder")]
        public virtual bool IsFirstResponder ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("isNativePicker")]
        public virtual bool IsNativePicker ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("show")]
        public virtual void Show ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("updatePickerProperties")]
        public virtual void UpdatePickerProperties ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Holds the native entry point that the runtime registers as init for this class. It is
        /// referenced from native code only by the EntryPoint name.
        /// </summary>
        internal sealed class __Registrar_Callbacks__ {
            // This delegate matches ObjC selector signature exactly, so it can be used as ObjC binding callback directly
            [UnmanagedCallersOnly (EntryPoint="callback_82_DevExpress_iOS_Editors_DateEditPickerDelegate__ctor")]
            // This function matches exactly with Action<IntPtr /* obj */, IntPtr /* sel */, byte* /* call_base */, IntPtr* /* exception_gchandle */>
            public static unsafe NativeHandle callback_82_DevExpress_iOS_Editors_DateEditPickerDelegate__ctor (nint pobj, nint sel, byte *call_super, nint *exception_gchandle)
            {
                NativeHandle result;
                try {
                    // HasNSObject is nonzero when a managed object is already linked to pobj. That
                    // is the case when the init was started by one of the managed constructors
                    // above.
                    var constructed = (Runtime.HasNSObject (pobj) != 0);
                    // Setting call_super to 1 tells the caller to go on with the superclass's init
                    // once this returns. The same pointer is then handed back as the result.
                    if (constructed) {
                        *call_super = 1;
                        result = (NativeHandle) pobj;
                    } else {
                        // An init that starts from native code would need a fresh managed
                        // instance, which an abstract type cannot provide, so it is refused with
                        // this runtime exception.
                        throw Runtime.CreateRuntimeException (4180, "Cannot construct an instance of the type 'DevExpress.iOS.Editors.DateEditPickerDelegate' from Objective-C because the type is abstract.");
                    }
                } catch (Exception exception) {
                    *exception_gchandle = Runtime.AllocGCHandle (exception);
                    // Exceptions must not unwind out of an UnmanagedCallersOnly method. The
                    // exception is therefore stored as a GC handle in exception_gchandle for the
                    // caller to raise, and a null handle is returned.
                    result = default (NativeHandle);
                }
                return result;
            }

        } /* class __Registrar_Callbacks__ */
    } /* class DateEditPickerDelegate */
} /* namespace DevExpress.iOS.Editors */
#nullable restore
