/*
 * Picker page button placements; Bottom is default zero, Title follows.
 */
namespace DevExpress.Maui.Editors {
	public enum PickerPageButtonPosition {
		Bottom,
		Title
	}
}
