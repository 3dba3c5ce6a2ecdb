/*
 * Maps a layout orientation to the native iOS list orientation: Horizontal stays horizontal, and
 * every other value becomes vertical.
 */
namespace DevExpress.Maui.CollectionView.iOS.Internal {
    using DevExpress.iOS.ListView;
    public static class TypeExtensions {
        public static DXListViewOrientation ToNative(this LayoutOrientation layoutOrientation) =>
            layoutOrientation == LayoutOrientation.Horizontal ? DXListViewOrientation.Horizontal : DXListViewOrientation.Vertical;
    }
}
