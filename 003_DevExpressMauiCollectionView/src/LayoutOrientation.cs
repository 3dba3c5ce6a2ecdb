/*
 * The two layout directions, which the handler maps to the native orientation with ToNative.
 */
namespace DevExpress.Maui.CollectionView {
	public enum LayoutOrientation {
		Vertical,
		Horizontal
	}
}
