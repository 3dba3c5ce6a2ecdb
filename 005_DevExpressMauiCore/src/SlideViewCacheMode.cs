/*
 * Caching choices for a slide view: none, on first show, or all.
 */
namespace DevExpress.Maui.Core {
    public enum SlideViewCacheMode {
        None,
        OnFirstShow,
        All
    }
}
