/*
 * Overflow modes; None is default zero, LimitInput is the alternative.
 */
namespace DevExpress.Maui.Editors {
	public enum OverflowMode {
		None,
		LimitInput
	}
}
