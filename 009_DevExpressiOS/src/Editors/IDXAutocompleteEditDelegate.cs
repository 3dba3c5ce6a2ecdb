/*
 * Declares the autocomplete-edit delegate protocol for managed code, together with a base class
 * for implementing it. The interface adds one required selector, querySubmitted, to the members of
 * the two protocols it extends, and _QuerySubmitted sends that selector to any implementing
 * object. DXAutocompleteEditDelegate is registered as its own Objective-C class, and native code
 * calls a subclass's overrides through their exported selectors. Every base member throws, so
 * overrides must not call base. As with the date picker delegate, an init arriving from native
 * code without a managed object already in place is rejected by the registrar callback.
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
    /// Records at the type level that querySubmitted is a required instance method, not a property,
    /// so the runtime can describe the protocol without scanning the members.
    /// </summary>
    [ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "QuerySubmitted", Selector = "querySubmitted")]
    public interface IDXAutocompleteEditDelegate : INativeObject, IDisposable, IDXItemsEditDelegate, ITextEditDelegate {
        /// <summary>
        /// This is a default interface body. An implementer that does not provide QuerySubmitted
        /// itself gets this version, which throws.
        /// </summary>
        [RequiredMember]
        [Export ("querySubmitted")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public void QuerySubmitted ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Sends querySubmitted straight to This.Handle with a plain send. It therefore works for
        /// any implementer, including a native object that is known only through the interface.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        internal static void _QuerySubmitted (IDXAutocompleteEditDelegate This)
        {
            global::ApiDefinition.Messaging.void_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("querySubmitted"));
            // Keeps This reachable until the send returns, so that the wrapper cannot be
            // finalized, and its native object released, while the message is still in flight.
            GC.KeepAlive (This);
        }

        /// <summary>
        /// The DynamicDependency keeps QuerySubmitted from being trimmed. The KeepAlive call on
        /// null has no effect at run time.
        /// </summary>
        [DynamicDependency ("QuerySubmitted()")]
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static IDXAutocompleteEditDelegate ()
        {
            GC.KeepAlive (null);
        }
    }

    /// <summary>
    /// Same registration as DateEditPickerDelegate: a new Objective-C class is created for this
    /// type, marked as the implementation base for the protocol behind IDXAutocompleteEditDelegate.
    /// </summary>
    [Protocol, Model, Register ("ApiDefinition__DevExpress_iOS_Editors_DXAutocompleteEditDelegate", false)]
    public unsafe abstract class DXAutocompleteEditDelegate : NSObject, IDXAutocompleteEditDelegate {
        /// <summary>
        /// IsDirectBinding is always false for this type, because its native class is the
        /// registered managed one. The DynamicDependency keeps callback_83 from being trimmed.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        [DynamicDependency ("callback_83_DevExpress_iOS_Editors_DXAutocompleteEditDelegate__ctor", typeof (__Registrar_Callbacks__))]
        protected DXAutocompleteEditDelegate ()
            : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = false;
            InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }

        /// <summary>
        /// Pins IsDirectBinding to false and sends no initializer, leaving that to the derived
        /// constructor.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected DXAutocompleteEditDelegate (NSObjectFlag t)
            : base (t)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// Wraps an existing native handle without initializing it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal DXAutocompleteEditDelegate (NativeHandle handle)
            : base (handle)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// Every member from here on is an exported selector whose base body only throws. Override
        /// each one that native code will call, and do not call base, or the call fails with
        /// You_Should_Not_Call_base_In_This_Method. The text parameter is nullable, so an override
        /// must accept null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("applyFilterText:")]
        public virtual void ApplyFilterText (string? text)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("clearValue")]
        public virtual void ClearValue ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("containersWillClearIcons")]
        public virtual void ContainersWillClearIcons ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("didCloseDropdown")]
        public virtual void DidCloseDropDown ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// The signature gives native code a bool, but only an override can produce it.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("didDoubleTap")]
        public virtual bool DidDoubleTap ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("didLongPress")]
        public virtual bool DidLongPress ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("didOpenDropdown")]
        public virtual void DidOpenDropDown ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("didTap")]
        public virtual bool DidTap ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("ensureSelectionVisible")]
        public virtual void EnsureSelectionVisible ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// The signature declares a non-null UIView, so an override is expected to return a view
        /// rather than null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("getContentView")]
        public virtual UIView GetContentView ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Unlike GetContentView, this return type is nullable, so null is an allowed answer.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("getSelectedItemText")]
        public virtual string? GetSelectedItemText ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("hasValue")]
        public virtual bool HasValue ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("initDefaultIcons")]
        public virtual void InitDefaultIcons ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("isDataEmpty")]
        public virtual bool IsDataEmpty ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("layoutSubviews")]
        public virtual void LayoutSubviews ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("onDeleteBackwards")]
        public virtual void OnDeleteBackwards ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("onSetNeedsLayout")]
        public virtual void OnSetNeedsLayout ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Implements the interface's required member as a virtual method. A subclass's override is
        /// what native code reaches through the querySubmitted export.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("querySubmitted")]
        public virtual void QuerySubmitted ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Both icon requests return a typed NSArray of DXIconSettings whose signature admits no
        /// null, one for the leading side and one for the trailing side.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("requestDefaultLeadingIcons")]
        public virtual NSArray<DXIconSettings> RequestDefaultLeadingIcons ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("requestDefaultTrailingIcons")]
        public virtual NSArray<DXIconSettings> RequestDefaultTrailingIcons ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("shouldReturn")]
        public virtual bool ShouldReturn ()
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("textEditDidBeginEditing:")]
        public virtual void TextEditDidBeginEditing (DXTextEditBase? textEdit)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// The parameters follow the selector: the new range comes first, then the old one.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("textEdit:didChangeSelectionTo:from:")]
        public virtual void TextEditDidChangeSelection (DXTextEditBase? textEdit, NSRange newRange, NSRange oldRange)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// reason arrives as an NSString, while newText is turned into a managed string. The
        /// signature marks newText as non-null even though textEdit may be null.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("textEdit:didChangeTextTo:withReason:")]
        public virtual void TextEditDidChangeText (DXTextEditBase? textEdit, string newText, NSString reason)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        [Export ("textEditDidEndEditing:")]
        public virtual void TextEditDidEndEditing (DXTextEditBase? textEdit)
        {
            throw new You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Holds the native init entry point for this class, following the same pattern as the date
        /// picker delegate's callback.
        /// </summary>
        internal sealed class __Registrar_Callbacks__ {
            // This delegate matches ObjC selector signature exactly, so it can be used as ObjC binding callback directly
            [UnmanagedCallersOnly (EntryPoint="callback_83_DevExpress_iOS_Editors_DXAutocompleteEditDelegate__ctor")]
            // This function matches exactly with Action<IntPtr /* obj */, IntPtr /* sel */, byte* /* call_base */, IntPtr* /* exception_gchandle */>
            public static unsafe NativeHandle callback_83_DevExpress_iOS_Editors_DXAutocompleteEditDelegate__ctor (nint pobj, nint sel, byte *call_super, nint *exception_gchandle)
            {
                NativeHandle result;
                try {
                    // The call is accepted only when a managed object already owns pobj, meaning
                    // the init came from a managed constructor above.
                    var constructed = (Runtime.HasNSObject (pobj) != 0);
                    if (constructed) {
                        *call_super = 1;
                        result = (NativeHandle) pobj;
                    } else {
                        // A native-initiated init is refused because the abstract type cannot be
                        // instantiated to back it.
                        throw Runtime.CreateRuntimeException (4180, "Cannot construct an instance of the type 'DevExpress.iOS.Editors.DXAutocompleteEditDelegate' from Objective-C because the type is abstract.");
                    }
                } catch (Exception exception) {
                    *exception_gchandle = Runtime.AllocGCHandle (exception);
                    // The exception has been stored in exception_gchandle for the caller, since it
                    // cannot cross the unmanaged boundary, and a null handle is returned in its
                    // place.
                    result = default (NativeHandle);
                }
                return result;
            }

        } /* class __Registrar_Callbacks__ */
    } /* class DXAutocompleteEditDelegate */
} /* namespace DevExpress.iOS.Editors */
#nullable restore
