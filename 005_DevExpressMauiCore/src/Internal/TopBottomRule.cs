/*
 * Top and bottom rule kinds: by item count, by percent, or relative to average.
 */
namespace DevExpress.Maui.Core.Internal {
    public enum TopBottomRule {
        TopItems,
        TopPercent,
        BottomItems,
        BottomPercent,
        AboveAverage,
        BelowAverage
    }
}
