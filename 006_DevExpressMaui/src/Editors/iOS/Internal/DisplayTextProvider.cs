/*
 * Keeps a display format and raw text for the native editor. It reformats the text through the
 * shared DisplayTextHelper on every FormattedText read, with no caching.
 */
using Foundation;

namespace DevExpress.Maui.Editors.iOS.Internal {
    public class DisplayTextProvider : NSObject, DevExpress.iOS.Editors.IDXDisplayTextProvider {
        string? displayFormat, value;
        public string? DisplayFormat { get => displayFormat; set => displayFormat = value; }
        public string? Text { get => value; set => this.value = value; }

        public string? FormattedText => DevExpress.Maui.Core.Internal.DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, Text);
    }
}
