/*
 * Orders filter value lists: unsorted, available values first, or popular first.
 */
namespace DevExpress.Maui.Core {
    public enum FilterValuesSortMode {
        NoSort,
        AvailableFirst,
        PopularFirst
    }
}
