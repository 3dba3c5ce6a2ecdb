/*
 * Positions a bottom sheet may take: full only, half only, or both.
 */
namespace DevExpress.Maui.Controls {
    public enum BottomSheetAllowedState {
        FullExpanded = 0,
        HalfExpanded = 1,
        All = 2
    }
}
