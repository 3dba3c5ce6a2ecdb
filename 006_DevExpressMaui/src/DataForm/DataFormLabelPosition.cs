/*
 * Label placements: Left is the default zero value, then Right, Top.
 */
namespace DevExpress.Maui.DataForm {
	public enum DataFormLabelPosition { 
		Left,
		Right,
		Top
	}
}
