/*
 * Converts between a picker's native value and a DataFormComboBoxItem. The native value's text is
 * parsed as an index, and a null, non-numeric or negative value yields null. For example, 2 gives
 * item.GetValueByIndex(2).
 */
using DevExpress.Maui.DataForm;

namespace DevExpress.Maui.Editors.Internal {
    class DataFormPickerValueProcessor {
        public static object GetValueByIndex<TNativeObject>(TNativeObject nativeValue, DataFormComboBoxItem item) {
            if (nativeValue != null && int.TryParse(nativeValue.ToString(), out int index) && index >= 0)
                return item.GetValueByIndex(index);
            return null;
        }
        public static int GetIndexByValue(object value, DataFormComboBoxItem item) {
            return item.GetIndexByValue(value);
        }
    }
}
