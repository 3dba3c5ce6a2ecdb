/*
 * Adapts the autocomplete editor for use as a data form field. The base class binds the field
 * value to the editor's Text property, and focus loss is resolved inside the editor. Disposal runs
 * the base cleanup first and then disposes the native view.
 */
using DevExpress.Maui.Editors;
using DevExpress.iOS.Editors;
using Foundation;
using UIKit;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    internal class DataFormAutoCompleteEdit : DataFormEditorBase<AutoCompleteEdit, DXAutocompleteEdit> {
        protected override Microsoft.Maui.Controls.BindableProperty EditorValueProperty => AutoCompleteEdit.TextProperty;
        public override bool ResolveLostFocusInside { 
            get => canResolveLostFocusInside; 
        }

        readonly bool canResolveLostFocusInside = true;

        public DataFormAutoCompleteEdit(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) {
        }
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            NativeView?.Dispose();
        }
    }
}
