/*
 * Declares handler signatures for per-property validation and for whole-form validation events.
 */
namespace DevExpress.Maui.DataForm {
	public delegate void DataFormPropertyValidationEventHandler(object sender, DataFormPropertyValidationEventArgs e);
	public delegate void DataFormValidationEventHandler(object sender, DataFormValidationEventArgs e);
}
