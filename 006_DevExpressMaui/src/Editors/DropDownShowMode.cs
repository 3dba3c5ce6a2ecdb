/*
 * Ways to present a drop-down; Page is the default zero value.
 */
namespace DevExpress.Maui.Editors {
	public enum DropDownShowMode {
		Page,
		Popup,
		BottomSheet,
		DropDown
	}
}
