/*
 * Check box placements relative to content; Start is default zero.
 */
namespace DevExpress.Maui.Editors {
	public enum CheckBoxPosition {
		Start,
		Top,
		End,
		Bottom
	}
}
