/*
 * Crop area shapes; Ellipse is the default zero value, Rectangle follows.
 */
namespace DevExpress.Maui.Editors {
	public enum CropAreaShape {
		Ellipse,
		Rectangle
	}
}
