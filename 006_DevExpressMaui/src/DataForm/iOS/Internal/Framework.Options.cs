/*
 * Adapts a check box editor for the data form: the checked state is the value, and focus loss is
 * reported right after each value change.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;
using ObjCRuntime;
using Foundation;
using UIKit;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using DevExpress.iOS.Editors;

namespace DevExpress.Maui.DataForm.iOS.Internal {
	internal class DataFormCheckBoxEditor : DataFormEditorBase<CheckEdit, DXCheckEdit> {
		public override bool ResolveLostFocusInside { get; } = false;
		public DataFormCheckBoxEditor(DataFormView dataForm, DataFormItem dataFormItem) : base(dataForm, dataFormItem) { }
		protected override void HandleValueChangedCore() {
			base.HandleValueChangedCore();
			// Reports the editor as unfocused only after the base has handled the new value.
			FocusChanged(NativeView, false);
		}
		/// <summary>
		/// Left empty, so native focus events trigger nothing extra here.
		/// </summary>
		protected override void OnFocusChanged(bool isFocused) { }
		protected override BindableProperty EditorValueProperty { get { return CheckEdit.IsCheckedProperty; } }
	}
}
