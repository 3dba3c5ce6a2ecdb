/*
 * Binds a numeric data-form item to the editor pair handled by DataFormEditorBase. UpdateValue
 * reads the item's decimal value and passes it through SetEditorValue, which may decline the
 * update.
 */
using DevExpress.Maui.DataForm;
using DevExpress.Maui.Editors;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core.Internal;
namespace DevExpress.Maui.DataForm.iOS.Internal;

class DataFormNumericEdit : DataFormEditorBase<DevExpress.Maui.Editors.NumericEdit, DevExpress.iOS.Editors.DXNumericEdit> {
	public DataFormNumericEdit(DataFormView dataForm, DataFormItem dataFormItem)
		: base(dataForm, dataFormItem) {
	}
	protected override Microsoft.Maui.Controls.BindableProperty EditorValueProperty {
		get { return DevExpress.Maui.Editors.NumericEdit.ValueProperty; }
	}
	protected override void SetEditorValue(object value) {
		// While IsActive is true, incoming values are dropped, so a value the user is editing is
		// not overwritten.
		if(IsActive) return;
		base.SetEditorValue(value);
	}
	public override void UpdateValue() {
		// The value is converted to decimal before it reaches the editor's ValueProperty.
		var value = (Item as DataFormNumericItem).GetDecimalValue();
		SetEditorValue(value); 
	}
	public override bool ResolveLostFocusInside { get => true; }
}
