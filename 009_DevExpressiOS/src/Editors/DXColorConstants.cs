/*
 * Exposes native global constants from the process's own statically linked code ("__Internal") as
 * static properties. No values are cached; every read repeats the symbol lookup through Dlfcn. The
 * alpha values are read straight as NFloat. Each colour is first read as a pointer-sized value
 * from its symbol, then wrapped with Runtime.GetNSObject and cast to UIColor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.Editors
{
    public static class DXColorConstants
    {
        /// <summary>
        /// The Field attribute records the symbol and library; the getter performs the lookup
        /// itself each time it is read.
        /// </summary>
        [Field("kDXControlColor", "__Internal")]
        internal static nint ControlColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXControlColor");
        /// <summary>
        /// A zero pointer makes GetNSObject return null, and the reference cast passes that null
        /// through rather than throwing.
        /// </summary>
        public static UIColor ControlColor => (UIColor)Runtime.GetNSObject(ControlColorPtr);
        /// <summary>
        /// NFloat has pointer width, so the value read matches the native floating-point type on
        /// both 32-bit and 64-bit targets.
        /// </summary>
        [Field("kDXAlphaForDisabledColor", "__Internal")]
        public static NFloat DisabledColorAlpha =>
            Dlfcn.GetNFloat(Libraries.__Internal.Handle, "kDXAlphaForDisabledColor");
        [Field("kDXDisabledControlColor", "__Internal")]
        internal static nint DisabledControlColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXDisabledControlColor");
        /// <summary>
        /// Follows the same pattern: a fresh symbol lookup and a fresh wrap on each access.
        /// </summary>
        public static UIColor DisabledControlColor => (UIColor)Runtime.GetNSObject(DisabledControlColorPtr);
        [Field("kDXDisabledLabelColor", "__Internal")]
        internal static nint DisabledLabelColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXDisabledLabelColor");
        public static UIColor DisabledLabelColor => (UIColor)Runtime.GetNSObject(DisabledLabelColorPtr);

        /// <summary>
        /// Pointer properties stay internal; callers outside the assembly see only the typed
        /// UIColor properties.
        /// </summary>
        [Field("kDXDisabledSelectedControlColor", "__Internal")]
        internal static nint DisabledSelectedControlColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXDisabledSelectedControlColor");
        public static UIColor DisabledSelectedControlColor => (UIColor)Runtime.GetNSObject(DisabledSelectedControlColorPtr);
        /// <summary>
        /// Read directly as a number, with no object wrapping involved.
        /// </summary>
        [Field("kDXAlphaForHighlightedColor", "__Internal")]
        public static NFloat HighlightedColorAlpha =>
            Dlfcn.GetNFloat(Libraries.__Internal.Handle, "kDXAlphaForHighlightedColor");
        [Field("kDXHighlightedControlColor", "__Internal")]
        internal static nint HighlightedControlColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXHighlightedControlColor");
        public static UIColor HighlightedControlColor => (UIColor)Runtime.GetNSObject(HighlightedControlColorPtr);

        [Field("kDXHighlightedSelectedControlColor", "__Internal")]
        internal static nint HighlightedSelectedControlColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXHighlightedSelectedControlColor");
        public static UIColor HighlightedSelectedControlColor => (UIColor)Runtime.GetNSObject(HighlightedSelectedControlColorPtr);
        [Field("kDXLabelColor", "__Internal")]
        internal static nint LabelColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXLabelColor");
        public static UIColor LabelColor => (UIColor)Runtime.GetNSObject(LabelColorPtr);

        [Field("kDXSelectedControlColor", "__Internal")]
        internal static nint SelectedControlColorPtr =>
            Dlfcn.GetIntPtr(Libraries.__Internal.Handle, "kDXSelectedControlColor");
        public static UIColor SelectedControlColor => (UIColor)Runtime.GetNSObject(SelectedControlColorPtr);
    }
}
