/*
 * Maps each EditorStringId to a fixed English text through one switch, with no per-culture lookup.
 * Ids with the same meaning share a case, so DateEdit_Picker_OK and FormPickerItem_OkButtonText
 * both return "OK".
 */
namespace DevExpress.Maui.Editors {
	/// <summary>
	/// The editors' own texts.
	/// </summary>
	public static class EditorLocalizer {
		public static string GetString(EditorStringId id) {
			switch(id) {
				case EditorStringId.DataForm_ValidationExceptionMessage: return "Invalid value";
				case EditorStringId.ComboBox_NotFound: return "Not found";
				case EditorStringId.DateEdit_Picker_OK: case EditorStringId.FormPickerItem_OkButtonText: return "OK";
				case EditorStringId.DateEdit_Picker_CANCEL: case EditorStringId.FormPickerItem_CancelButtonText: return "Cancel";
				case EditorStringId.DateEdit_Picker_CLEAR: case EditorStringId.FormPickerItem_ClearButtonText: return "Clear";
				case EditorStringId.FormPickerItem_ApplyButtonText: return "Apply";
				case EditorStringId.FormPickerItem_SearchPlaceholderText: return "Search";
				case EditorStringId.FilteringUIForm_PageTitle: return "Filter";
				case EditorStringId.DetailEditFormPage_Save: return "Save";
				case EditorStringId.DetailEditFormPage_Title: return "Edit";
				case EditorStringId.DetailNewFormPage_Title: return "New";
				case EditorStringId.DetailFormPage_Title: return "Details";
				// Any id without a case here gets string.Empty, never null, so a caller can
				// concatenate or measure the result without a null check.
				default: return string.Empty;
			}
		}
	}
}
