/*
 * Item length units: Absolute is the default zero value, then Star.
 */
namespace DevExpress.Maui.DataForm {
	public enum DataFormItemLengthUnitType {
		Absolute,
		Star
	}
}
