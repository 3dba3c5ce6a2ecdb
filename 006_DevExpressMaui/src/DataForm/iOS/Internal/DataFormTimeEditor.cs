/*
 * Binds a time data-form item to the editor pair handled by DataFormEditorBase, choosing the
 * editor property to match the item's property type.
 */
using DevExpress.Maui.DataForm;
using DevExpress.Maui.Editors;
using DevExpress.iOS.Editors;
namespace DevExpress.Maui.DataForm.iOS.Internal;

class DataFormTimeEditor : DataFormEditorBase<DevExpress.Maui.Editors.TimeEdit, DevExpress.iOS.Editors.DXTimeEdit> {
	public DataFormTimeEditor(DataFormView dataForm, DataFormItem dataFormItem)
		: base(dataForm, dataFormItem) {
	}
	protected override Microsoft.Maui.Controls.BindableProperty EditorValueProperty {
		get {
			// A System.DateTime property binds TimeProperty. Any other type, such as TimeSpan,
			// binds TimeSpanProperty.
			return Item.GetActualPropertyType() == typeof(System.DateTime) ? DevExpress.Maui.Editors.TimeEdit.TimeProperty : DevExpress.Maui.Editors.TimeEdit.TimeSpanProperty;
		}
	}
}
