/*
 * Keys for localizable editor strings, grouped by blank lines per control; values run
 * sequentially, so inserting a key shifts all later ones.
 */
namespace DevExpress.Maui.Editors {
    public enum EditorStringId {
        DataForm_ValidationExceptionMessage,
        ComboBox_NotFound,
        DateEdit_Picker_OK,
        DateEdit_Picker_CANCEL,
        DateEdit_Picker_CLEAR,

        FormPickerItem_ApplyButtonText,
        FormPickerItem_SearchPlaceholderText,
        FormPickerItem_CancelButtonText,
        FormPickerItem_OkButtonText,
        FormPickerItem_ClearButtonText,

        FilteringUIForm_PageTitle,
        DetailEditFormPage_Save,
        DetailEditFormPage_Title,
        DetailNewFormPage_Title,
        DetailFormPage_Title
    }
}
