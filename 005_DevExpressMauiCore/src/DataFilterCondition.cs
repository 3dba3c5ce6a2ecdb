/*
 * Filter condition and mode choices; DataFilterCondition's values are out of order, so
 * default(DataFilterCondition) is Contains, not Default.
 */
namespace DevExpress.Maui.Core {
    public enum DataFilterCondition {
        Default = 3,
        StartsWith = 1,
        Contains = 0,
        Equals = 4
    }
    public enum DataFilterMode {
        Value = 0,
        DisplayText = 1,
        ExcelStyle = 2
    }
}
