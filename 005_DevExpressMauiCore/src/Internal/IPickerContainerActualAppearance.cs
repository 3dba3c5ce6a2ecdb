/*
 * Resolved picker appearance values: button panel padding, with a separate value for box mode
 * none, plus item padding, font size and text color. It also gives title, selected item, popup,
 * bottom sheet and page colors.
 */
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public interface IPickerContainerActualAppearance {
        Thickness ButtonPanelPadding { get; }
        Thickness ButtonPanelBoxModeNonePadding { get; }
        Thickness PickerItemPadding { get; }
        Color PickerItemTextColor { get; }
        Color PickerPopupBackgroundColor { get; }
        Color PickerTitleColor { get; }
        Color PickerBottomSheetBackgroundColor { get; }
        Color PickerPageBackgroundColor { get; }
        double PickerItemFontSize { get; }
        Color PickerSelectedItemBackgroundColor { get; }
        Color PickerSelectedItemTextColor { get; }
    }
}
