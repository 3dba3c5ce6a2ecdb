/*
 * Offers ValidateValues as an extension method on IDXDataFormViewProvider, which sends
 * validateValues: to the provider's native object just as the interface's own internal helper
 * does.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;


using CoreFoundation;
using CoreMedia;
using Foundation;
using ObjCRuntime;
#nullable enable
namespace DevExpress.iOS.DataForm {
    public static class DXDataFormViewProvider_Extensions {
        /**
         * Method has the following aspects:
         * - ValidateValues() returns NSDictionary<NSIndexPath, NSString>
         */
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        public static NSDictionary<NSIndexPath, NSString>? ValidateValues (this IDXDataFormViewProvider This, NSDictionary<NSIndexPath, NSObject> values) {
            if (values is null)
                throw new ArgumentNullException ("values");
            NativeHandle handle = NativeObjectExtensions.GetNonNullHandle (values, "values");
            // The cast to INativeObject reaches Handle from the interface-typed receiver; the
            // reply is wrapped as an index-path-to-string dictionary, which may be null.
            NSDictionary<NSIndexPath, NSString>? __ret = Runtime.GetNSObject<NSDictionary<NSIndexPath, NSString>> (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (((INativeObject) This).Handle, Selector.GetHandle ("validateValues:"), handle));
            GC.KeepAlive (This);
            GC.KeepAlive (values);
            return __ret;
        }
    }
}
