/*
 * Binds an Objective-C text-editor delegate protocol to .NET so that native editors and managed
 * code can call each other through one set of selectors. ITextEditDelegate declares each protocol
 * member twice: an instance method that a managed implementation overrides, and an internal static
 * `_X` helper that sends the same selector to a native object through objc_msgSend.
 * TextEditDelegate is the abstract NSObject subclass registered with the Objective-C runtime; a
 * managed subclass of it becomes the native delegate object, and the native side reaches its
 * overrides through the exported selectors. Every default body throws, so each member the native
 * side may call must be overridden without calling base. The nested registrar callback handles
 * `init` sent from Objective-C and refuses to build the abstract type when no managed object
 * already exists for the native pointer.
 */
#nullable enable

namespace DevExpress.iOS.Editors {

    // These attributes tell the binding runtime the managed name, the Objective-C selector and,
    // where one exists, the return type of each parameterless protocol member, so the protocol can
    // be matched to managed methods by selector at run time.
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "RequestDefaultLeadingIcons", Selector = "requestDefaultLeadingIcons", ReturnType = typeof (global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>))]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "RequestDefaultTrailingIcons", Selector = "requestDefaultTrailingIcons", ReturnType = typeof (global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>))]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "InitDefaultIcons", Selector = "initDefaultIcons")]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ContainersWillClearIcons", Selector = "containersWillClearIcons")]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ShouldReturn", Selector = "shouldReturn", ReturnType = typeof (bool))]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DidTap", Selector = "didTap", ReturnType = typeof (bool))]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DidDoubleTap", Selector = "didDoubleTap", ReturnType = typeof (bool))]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "DidLongPress", Selector = "didLongPress", ReturnType = typeof (bool))]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "OnSetNeedsLayout", Selector = "onSetNeedsLayout")]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "LayoutSubviews", Selector = "layoutSubviews")]
    [global::Foundation.ProtocolMemberAttribute (IsRequired = true, IsProperty = false, IsStatic = false, Name = "OnDeleteBackwards", Selector = "onDeleteBackwards")]
    public interface ITextEditDelegate : global::ObjCRuntime.INativeObject, global::System.IDisposable {

        // Receives a text change from the editor; the selector
        // `textEdit:didChangeTextTo:withReason:` has three colons, so it takes three arguments in
        // that order: the editor, the new text and the reason string.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("textEdit:didChangeTextTo:withReason:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void TextEditDidChangeText (global::DevExpress.iOS.Editors.DXTextEditBase textEdit, string newText, global::Foundation.NSString reason)
        {
            // The default body exists only so the interface compiles; an implementation that calls
            // it gets this exception, which means the override must do its own work rather than
            // chain to a base version.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        // Static counterpart that calls the same selector on the native object behind `This`, for
        // when the delegate is a native object rather than a managed override.
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _TextEditDidChangeText (global::DevExpress.iOS.Editors.ITextEditDelegate This, global::DevExpress.iOS.Editors.DXTextEditBase textEdit, string newText, global::Foundation.NSString reason)
        {
            // Turns the editor wrapper into its native handle and throws an ArgumentNullException
            // named "textEdit" when it is null, before any native memory is allocated.
            var native_textEdit = global::ObjCRuntime.NativeObjectExtensions.GetNonNullHandle (textEdit, "textEdit");
            // The new text is a managed string with no handle, so its null check is written out by
            // hand instead of going through GetNonNullHandle.
            if (newText is null)
                global::ObjCRuntime.ThrowHelper.ThrowArgumentNullException ("newText");
            // All three arguments are validated before the CFString is created on the next line,
            // so a null argument throws while nothing native is yet allocated.
            var native_reason = global::ObjCRuntime.NativeObjectExtensions.GetNonNullHandle (reason, "reason");
            // Creates a native string copy of the managed text; this method owns it and releases
            // it after the message send.
            var native_newText = CoreFoundation.CFString.CreateNative (newText);
            // Passes the three handles in selector order: editor, new text, reason; a different
            // order would deliver the values under the wrong parameter names on the native side.
            global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (This.Handle, global::ObjCRuntime.Selector.GetHandle ("textEdit:didChangeTextTo:withReason:"), native_textEdit, native_newText, native_reason);
            // Keeps the managed wrappers reachable until the native call has returned, so the
            // collector cannot finalize them and release their native objects while the message is
            // still in use; the text needs no such call because its native copy is held
            // separately.
            global::System.GC.KeepAlive (This);
            global::System.GC.KeepAlive (textEdit);
            global::System.GC.KeepAlive (reason);
            // Frees the native string created for the call; the native side has already received
            // it during the send.
            CoreFoundation.CFString.ReleaseNative (native_newText);
        }

        // Receives a selection change with the new range first and the previous range second,
        // matching the `didChangeSelectionTo:from:` order of the selector.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("textEdit:didChangeSelectionTo:from:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void TextEditDidChangeSelection (global::DevExpress.iOS.Editors.DXTextEditBase textEdit, global::Foundation.NSRange newRange, global::Foundation.NSRange oldRange)
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _TextEditDidChangeSelection (global::DevExpress.iOS.Editors.ITextEditDelegate This, global::DevExpress.iOS.Editors.DXTextEditBase textEdit, global::Foundation.NSRange newRange, global::Foundation.NSRange oldRange)
        {
            // Only the editor needs a handle here; the two NSRange values are plain structs passed
            // by value.
            var native_textEdit = global::ObjCRuntime.NativeObjectExtensions.GetNonNullHandle (textEdit, "textEdit");
            // The ranges are passed straight through as structs, so no native allocation or
            // release is needed and only the editor and the delegate are kept alive afterwards.
            global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle_NSRange_NSRange (This.Handle, global::ObjCRuntime.Selector.GetHandle ("textEdit:didChangeSelectionTo:from:"), native_textEdit, newRange, oldRange);
            global::System.GC.KeepAlive (This);
            global::System.GC.KeepAlive (textEdit);
        }

        // Called once the editor stops editing; it takes only the editor that raised it.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("textEditDidEndEditing:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void TextEditDidEndEditing (global::DevExpress.iOS.Editors.DXTextEditBase textEdit)
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _TextEditDidEndEditing (global::DevExpress.iOS.Editors.ITextEditDelegate This, global::DevExpress.iOS.Editors.DXTextEditBase textEdit)
        {
            // Throws for a null editor before the message is sent, the same as the other
            // editor-taking helpers.
            var native_textEdit = global::ObjCRuntime.NativeObjectExtensions.GetNonNullHandle (textEdit, "textEdit");
            global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, global::ObjCRuntime.Selector.GetHandle ("textEditDidEndEditing:"), native_textEdit);
            global::System.GC.KeepAlive (This);
            global::System.GC.KeepAlive (textEdit);
        }

        // Called when the editor starts editing; the managed override receives the editor that
        // raised it.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("textEditDidBeginEditing:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void TextEditDidBeginEditing (global::DevExpress.iOS.Editors.DXTextEditBase textEdit)
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _TextEditDidBeginEditing (global::DevExpress.iOS.Editors.ITextEditDelegate This, global::DevExpress.iOS.Editors.DXTextEditBase textEdit)
        {
            // Same pattern as the end-editing helper: resolve the handle, send the one-argument
            // selector, then keep both objects alive past the call.
            var native_textEdit = global::ObjCRuntime.NativeObjectExtensions.GetNonNullHandle (textEdit, "textEdit");
            global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (This.Handle, global::ObjCRuntime.Selector.GetHandle ("textEditDidBeginEditing:"), native_textEdit);
            global::System.GC.KeepAlive (This);
            global::System.GC.KeepAlive (textEdit);
        }
        
        // Asks the delegate for icon settings to show at the leading edge; the return type is
        // nullable, so callers have to allow for getting no array back.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("requestDefaultLeadingIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>? RequestDefaultLeadingIcons ()
        {
            // As with every default here, calling this instead of overriding it throws rather than
            // returning an empty list.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>? _RequestDefaultLeadingIcons (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Sends the parameterless selector and wraps the returned native handle as a typed
            // NSArray of DXIconSettings; the delegate is kept alive until after the send.
            var __ret = global::ObjCRuntime.Runtime.GetNSObject<global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("requestDefaultLeadingIcons")));
            global::System.GC.KeepAlive (This);
            return __ret;
        }

        // Trailing-edge counterpart of RequestDefaultLeadingIcons with the same nullable array
        // result.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("requestDefaultTrailingIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>? RequestDefaultTrailingIcons ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>? _RequestDefaultTrailingIcons (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Identical flow to the leading-icons helper, differing only in the selector sent.
            var __ret = global::ObjCRuntime.Runtime.GetNSObject<global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings>> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("requestDefaultTrailingIcons")));
            global::System.GC.KeepAlive (This);
            return __ret;
        }
        
        // Parameterless notification with no result; the delegate is expected to set up its
        // default icons when it is called.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("initDefaultIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void InitDefaultIcons ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _InitDefaultIcons (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Sends the selector with no arguments; only the delegate itself has to be kept alive.
            global::ApiDefinition.Messaging.void_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("initDefaultIcons"));
            global::System.GC.KeepAlive (This);
        }

        // Parameterless notification sent before icon containers are cleared, giving the delegate
        // a chance to act on icons that are about to go.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("containersWillClearIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void ContainersWillClearIcons ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _ContainersWillClearIcons (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Same no-argument send as InitDefaultIcons, with its own selector.
            global::ApiDefinition.Messaging.void_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("containersWillClearIcons"));
            global::System.GC.KeepAlive (This);
        }

        // Asks the delegate whether the return key should be handled; the boolean answer is passed
        // back to the native caller.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("shouldReturn")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        bool ShouldReturn ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static bool _ShouldReturn (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // The native call yields a numeric value rather than a bool, so the result is tested
            // against zero: 0 becomes false and 1, or any other nonzero value, becomes true.
            var __ret = global::ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("shouldReturn"));
            global::System.GC.KeepAlive (This);
            return __ret != 0;
        }

        // Tap query answered with a bool, converted the same way as ShouldReturn.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("didTap")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        bool DidTap ()
        {
            // Has to be overridden like the other members; reaching this body throws instead of
            // returning false.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static bool _DidTap (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Nonzero from the native call maps to true, zero to false.
            var __ret = global::ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("didTap"));
            global::System.GC.KeepAlive (This);
            return __ret != 0;
        }

        // Double-tap counterpart of DidTap with the same bool conversion.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("didDoubleTap")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        bool DidDoubleTap ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static bool _DidDoubleTap (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Same send-and-compare pattern as DidTap, using the `didDoubleTap` selector.
            var __ret = global::ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("didDoubleTap"));
            global::System.GC.KeepAlive (This);
            return __ret != 0;
        }

        // Long-press counterpart of DidTap; the result is again a bool taken from a numeric native
        // value.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("didLongPress")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        bool DidLongPress ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static bool _DidLongPress (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Compares the native result with zero, as the other bool helpers do.
            var __ret = global::ApiDefinition.Messaging.bool_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("didLongPress"));
            global::System.GC.KeepAlive (This);
            return __ret != 0;
        }

        // Parameterless notification tied to a layout request; it returns nothing.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("onSetNeedsLayout")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void OnSetNeedsLayout ()
        {
            // Overrides must not call this base body, which only throws.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _OnSetNeedsLayout (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Sends the selector with no arguments, then keeps the delegate alive past the call.
            global::ApiDefinition.Messaging.void_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("onSetNeedsLayout"));
            global::System.GC.KeepAlive (This);
        }

        // Parameterless layout notification sent through the `layoutSubviews` selector.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("layoutSubviews")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void LayoutSubviews ()
        {
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _LayoutSubviews (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // Same no-argument send as the other void helpers.
            global::ApiDefinition.Messaging.void_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("layoutSubviews"));
            global::System.GC.KeepAlive (This);
        }

        // Parameterless notification for a backward delete in the editor.
        [global::Foundation.RequiredMemberAttribute()]
        [global::Foundation.ExportAttribute ("onDeleteBackwards")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        void OnDeleteBackwards ()
        {
            // Throws like every other default body in this interface.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        internal static void _OnDeleteBackwards (global::DevExpress.iOS.Editors.ITextEditDelegate This)
        {
            // The last of the void helpers, following the same send-then-KeepAlive order.
            global::ApiDefinition.Messaging.void_objc_msgSend (This.Handle, global::ObjCRuntime.Selector.GetHandle ("onDeleteBackwards"));
            global::System.GC.KeepAlive (This);
        }

        // Each DynamicDependency names one interface member by its exact signature so the trimmer
        // keeps it, since the runtime finds these members by selector rather than through static
        // calls; a signature string that drifts from its method stops protecting it.
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("ContainersWillClearIcons()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("DidDoubleTap()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("DidLongPress()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("DidTap()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("InitDefaultIcons()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("LayoutSubviews()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("OnDeleteBackwards()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("OnSetNeedsLayout()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("RequestDefaultLeadingIcons()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("RequestDefaultTrailingIcons()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("ShouldReturn()")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("TextEditDidBeginEditing(DevExpress.iOS.Editors.DXTextEditBase)")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("TextEditDidChangeSelection(DevExpress.iOS.Editors.DXTextEditBase,Foundation.NSRange,Foundation.NSRange)")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("TextEditDidChangeText(DevExpress.iOS.Editors.DXTextEditBase,System.String,Foundation.NSString)")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("TextEditDidEndEditing(DevExpress.iOS.Editors.DXTextEditBase)")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        static ITextEditDelegate ()
        {
            // This body does nothing at run time; the static constructor is there to carry the
            // DynamicDependency attributes above it.
            global::System.GC.KeepAlive (null);
        }
    }

    // Registers the class with the Objective-C runtime under the given class name; the false
    // argument marks it as a class defined in managed code rather than a wrapper around an
    // existing native class, and the Protocol and Model attributes mark it as the concrete model
    // of the protocol.
    [global::Foundation.ProtocolAttribute]
    [global::Foundation.ModelAttribute]
    [global::Foundation.RegisterAttribute ("ApiDefinition__DevExpress_iOS_Editors_TextEditDelegate", false)]
#nullable disable
    public abstract unsafe class TextEditDelegate : global::Foundation.NSObject, global::DevExpress.iOS.Editors.ITextEditDelegate {

        /// <summary>
        /// Managed construction path exported as `init`: the NSObjectFlag.Empty base skips the
        /// default native allocation, then this constructor sends `init` to the superclass itself
        /// and stores the resulting handle.
        /// </summary>
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::Foundation.ExportAttribute ("init")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency ("callback_101_DevExpress_iOS_Editors_TextEditDelegate__ctor", typeof (TextEditDelegate.__Registrar_Callbacks__))]
        protected TextEditDelegate () : base (global::Foundation.NSObjectFlag.Empty)
        {
            // The type is abstract, so every instance is a subclass; false makes bindings dispatch
            // through the subclass instead of calling the native implementation directly.
            IsDirectBinding = false;
            // Sends `init` to the superclass so the native object is built without re-entering
            // this class's own `init` override; the "init" string identifies the selector if
            // initialization yields no handle.
            InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
        }
        
        /// <summary>
        /// Lets subclasses skip native allocation and do their own initialization, while still
        /// marking the object as a subclass instance.
        /// </summary>
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected TextEditDelegate (global::Foundation.NSObjectFlag t) : base (t)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// Wraps an existing native object handed over by the runtime; no `init` is sent, and
        /// direct binding is still turned off.
        /// </summary>
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected internal TextEditDelegate (global::ObjCRuntime.NativeHandle handle) : base (handle)
        {
            IsDirectBinding = false;
        }

        /// <summary>
        /// From here on each exported virtual is the entry point the native editor calls; a
        /// subclass overrides those it needs and must not call base, since these bodies only throw.
        /// </summary>
        [global::Foundation.ExportAttribute ("textEditDidBeginEditing:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void TextEditDidBeginEditing (global::DevExpress.iOS.Editors.DXTextEditBase textEdit)
        {
            // Throws for any subclass that calls base instead of handling begin-editing itself.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("textEdit:didChangeSelectionTo:from:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void TextEditDidChangeSelection (global::DevExpress.iOS.Editors.DXTextEditBase textEdit, global::Foundation.NSRange newRange, global::Foundation.NSRange oldRange)
        {
            // Receives the new and old ranges in the same order as the interface method.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("textEdit:didChangeTextTo:withReason:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void TextEditDidChangeText (global::DevExpress.iOS.Editors.DXTextEditBase textEdit, string newText, global::Foundation.NSString reason)
        {
            // Receives the editor, the new text and the reason in selector order.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("textEditDidEndEditing:")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void TextEditDidEndEditing (global::DevExpress.iOS.Editors.DXTextEditBase textEdit)
        {
            // Throws like the other defaults; overrides must not call base.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("requestDefaultLeadingIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings> RequestDefaultLeadingIcons ()
        {
            // The class version drops the nullable marker because nullable annotations are turned
            // off for this class, not because null is ruled out.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("requestDefaultTrailingIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual global::Foundation.NSArray<global::DevExpress.iOS.Editors.DXIconSettings> RequestDefaultTrailingIcons ()
        {
            // Trailing-icon request; overrides supply the array the native side asks for.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }
        
        [global::Foundation.ExportAttribute ("initDefaultIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void InitDefaultIcons ()
        {
            // No-argument notification; overriding it avoids the throw.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("containersWillClearIcons")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void ContainersWillClearIcons ()
        {
            // Called before icons are cleared; the default throws.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("shouldReturn")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual bool ShouldReturn ()
        {
            // The bool returned by an override travels back to the native caller as the answer to
            // `shouldReturn`.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("didTap")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual bool DidTap ()
        {
            // Tap handler whose bool result goes back to the native side.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("didDoubleTap")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual bool DidDoubleTap ()
        {
            // Double-tap handler; same contract as DidTap.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("didLongPress")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual bool DidLongPress ()
        {
            // Long-press handler; same contract as DidTap.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("onSetNeedsLayout")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void OnSetNeedsLayout ()
        {
            // Layout-request notification; the default throws.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("layoutSubviews")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void LayoutSubviews ()
        {
            // Layout notification exported under the `layoutSubviews` selector.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        [global::Foundation.ExportAttribute ("onDeleteBackwards")]
        [global::ObjCRuntime.BindingImplAttribute (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
        public virtual void OnDeleteBackwards ()
        {
            // Backward-delete notification, the last exported member; the default throws.
            throw new global::Foundation.You_Should_Not_Call_base_In_This_Method ();
        }

        /// <summary>
        /// Holds the unmanaged entry points the Objective-C side calls directly, kept from trimming
        /// by the DynamicDependency on the `init` constructor.
        /// </summary>
        internal sealed class __Registrar_Callbacks__ {
            /// <summary>
            /// Native code calls this when `init` reaches the registered class; it runs outside
            /// managed exception handling, so every failure has to come back through the out
            /// pointers.
            /// </summary>
            [global::System.Runtime.InteropServices.UnmanagedCallersOnly (EntryPoint = "callback_101_DevExpress_iOS_Editors_TextEditDelegate__ctor")]
            public static global::ObjCRuntime.NativeHandle callback_101_DevExpress_iOS_Editors_TextEditDelegate__ctor (global::System.IntPtr pobj, global::System.IntPtr sel, byte* call_super, global::System.IntPtr* exception_gchandle)
            {
                // Set only on the success path; the catch block returns its own default handle
                // instead.
                global::ObjCRuntime.NativeHandle rv;
                try {
                    // Zero means no managed object is tied to this native pointer yet, meaning the
                    // object was allocated from Objective-C; since the class is abstract, there is
                    // nothing to construct and the call fails.
                    if (global::ObjCRuntime.Runtime.HasNSObject (pobj) == 0) {
                        global::System.Type type = typeof (TextEditDelegate);
                        string msg = $"Cannot construct an instance of the type '{type.FullName}' from Objective-C because the type is abstract.";
                        // The exception goes into the catch below, which hands it back to the
                        // native caller instead of letting it cross the boundary.
                        throw global::ObjCRuntime.Runtime.CreateRuntimeException (4180, msg);
                    }
                    *call_super = 1;
                    // Reached when a managed constructor is already running for this pointer: the
                    // flag tells the native side to run the superclass `init` as well, and the
                    // same pointer is returned as the initialized object.
                    rv = (global::ObjCRuntime.NativeHandle) pobj;
                } catch (global::System.Exception e) {
                    *exception_gchandle = global::ObjCRuntime.Runtime.AllocGCHandle (e);
                    // The exception is kept alive through a GCHandle stored in the out slot so the
                    // native side can rethrow it, and the returned default handle signals that
                    // initialization failed.
                    return default (global::ObjCRuntime.NativeHandle);
                }
                // Returns the same native pointer that came in, now tied to its managed object.
                return rv;
            }
        }
    }
}
