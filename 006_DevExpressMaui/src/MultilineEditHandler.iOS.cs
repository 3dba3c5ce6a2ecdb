/*
 * Maps MultilineEdit properties onto the native DXMultilineEdit on iOS, adding line-count limits
 * and autofill content type to the text-edit handling of the base handler. UpdateValue applies one
 * changed property by name and passes any other name to the base, while UpdateAll pushes every
 * value at once. Each entry point returns early once the platform view has been disposed.
 */
using System;using System.Collections.Generic;using System.Text;using DevExpress.iOS.Editors;using DevExpress.Maui.Editors;using DevExpress.Maui.Editors.iOS.Internal;using Foundation;using Microsoft.Maui.Handlers;using UIKit;namespace DevExpress.Maui.Editors.Internal {
    public class MultilineEditHandler:TextEditBaseHandler<MultilineEdit,DXMultilineEdit> {
        protected override DXMultilineEdit CreateNativeView() {
            return new DXMultilineEdit();
        }
        public override void UpdateValue(string property) {
            if(IsPlatformViewDisposed())
                return;
            switch (property) {
                case nameof(MultilineEdit.MinLineCount):
                    Control.MinLineCount=Element.MinLineCount;
                    break;
                case nameof(MultilineEdit.MaxLineCount):
                    Control.MaxLineCount=Element.MaxLineCount;
                    break;
                case nameof(MultilineEdit.AutofillContentType):
                    UpdateTextContentType();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        protected override void UpdateAll() {
            if(IsPlatformViewDisposed())
                return;
            base.UpdateAll();
            Control.MinLineCount=Element.MinLineCount;
            Control.MaxLineCount=Element.MaxLineCount;
            // Autofill is applied only when the property was set explicitly, so an unset default
            // leaves the native text content type as it is.
            if (Element.IsSet(MultilineEdit.AutofillContentTypeProperty))
                UpdateTextContentType();
        }
        void UpdateTextContentType() {
            if(IsPlatformViewDisposed())
                return;
            if(Control==null)
                return;
            NSString textContentType=Element.AutofillContentType.ToTextContentType();
            Control.TextContentType=textContentType;
            // Autocorrection is switched on only when the content type is non-empty and the system
            // is iOS 13 or later; otherwise the current setting is left unchanged.
            if(!string.IsNullOrEmpty((string)textContentType)&&UIDevice.CurrentDevice.CheckSystemVersion(13,0)) {
                Control.SetAutocorrectionType(UITextAutocorrectionType.Yes);
            }
        }
    }
}
