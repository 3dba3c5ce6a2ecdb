/*
 * Calendar view levels with explicit values 0 to 2; Month is default.
 */
namespace DevExpress.Maui.Editors {
    public enum DXCalendarViewType {
        Month = 0,
        Year = 1,
        Decade = 2
    }
}
