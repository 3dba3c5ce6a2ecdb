/*
 * Two choices for when a filter takes effect: automatically or manually.
 */
namespace DevExpress.Maui.Core {
    public enum ApplyFilterMode {
        Auto,
        Manual
    }
}
