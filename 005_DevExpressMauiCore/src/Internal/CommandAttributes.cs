/*
 * Choices for how a tap is treated and which pan or swipe directions are recognized.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;

namespace DevExpress.Maui.Core.Internal {
    public enum RecognitionModeTap {
        StandardTapBehavior,
        ButtonClickBehavior,
    }
    public enum RecognitionModePanSwipe {
        Both,
        Horizontal,
        Vertical,
    }
}
