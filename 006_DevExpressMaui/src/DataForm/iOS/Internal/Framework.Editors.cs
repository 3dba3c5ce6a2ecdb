/*
 * Binds a data form item to a date editor, using the DateEdit Date property as the editor value
 * that the shared editor base works with.
 */
using UIKit;
using Microsoft.Maui.Controls;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using DevExpress.iOS.Editors;
using Foundation;
using System.ComponentModel.DataAnnotations;
using DevExpress.Maui.CollectionView;

namespace DevExpress.Maui.DataForm.iOS.Internal {
	internal class DataFormDateEditor : DataFormEditorBase<DateEdit, DXDateEdit> {
		public DataFormDateEditor(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
		/// <summary>
		/// The base class takes the item's value from this property.
		/// </summary>
		protected override BindableProperty EditorValueProperty { get { return DateEdit.DateProperty; } }
	}
}
