/*
 * Slider tooltip modes; OnDrag is the default zero value, Never follows.
 */
namespace DevExpress.Maui.Editors {
	public enum SliderTooltipShowMode {
		OnDrag,
		Never
	}
}
