/*
 * Produces a numeric editor's display text for the native side. NumericEditManager parses the raw
 * Text, and NumericEditFormatter formats the result with DisplayFormat. The manager is held
 * weakly, so once it is collected, null is passed as the parsed value.
 */
using System;
using DevExpress.Maui.Editors.Internal;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core.Internal;
using Foundation;
using CoreFoundation;
using DevExpress.Maui.Editors.iOS.Internal;
namespace DevExpress.Maui.Editors.iOS.Internal {
    public class DisplayNumericTextProvider : NSObject, IDXDisplayTextProvider {
        WeakReference? managerRef;
        string? displayFormat, value;
        public string? DisplayFormat { get => displayFormat; set => displayFormat = value; }
        public string? Text { get => value; set => this.value = value; }
        public string? FormattedText => NumericEditFormatter.GetDisplayText(Manager?.ParseValue(Text), DisplayFormat);
        NumericEditManager? Manager => managerRef?.Target as NumericEditManager;
        internal DisplayNumericTextProvider(NumericEditManager manager) {
            managerRef = new WeakReference(manager);
        }
    }
}
