/*
 * Resolves every value the default item views and the filter picker are drawn with by reading the
 * owning ZenbeDor and its three appearance objects on each get. Nothing is cached, so a change on
 * the owner shows on the next read. Null colours fall back to fixed colours, and sizes and
 * paddings treat a negative font size or a NaN thickness as unset. Selected-item values fall back
 * to the resolved plain-item values rather than to constants, giving a chain from selected item to
 * item to default. The picker interface members reuse these resolved values or return fixed ones.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// The values the default item views and the filtering form are drawn with: what the view and
    /// its appearance objects set, else the defaults below.
    /// </summary>
    public class ZenbeDorActualAppearance : IPickerContainerActualAppearance {
        /// <summary>
        /// Sixteen horizontal and twelve vertical; shared by items, group items and picker items.
        /// </summary>
        static readonly Thickness DefaultItemPadding = new Thickness(16, 12);
        readonly ZenbeDor owner;
        internal ZenbeDorActualAppearance(ZenbeDor owner) {
            this.owner = owner;
        }
        /// <summary>
        /// Read through on each access, so replacing the owner's appearance object takes effect
        /// without rebuilding this object; a null object means the defaults below apply.
        /// </summary>
        CollectionViewItemAppearance Item => owner.ItemAppearance;
        CollectionViewItemAppearance SelectedItem => owner.SelectedItemAppearance;
        CollectionViewGroupItemAppearance GroupItem => owner.GroupItemAppearance;

        public Color BackgroundColor => owner.BackgroundColor ?? Colors.Transparent;
        public Color IndicatorColor => owner.IndicatorColor ?? Colors.Gray;
        public Color RippleColor => owner.RippleColor ?? Colors.LightGray;
        public Color ItemSeparatorColor => owner.ItemSeparatorColor ?? Colors.LightGray;
        /// <summary>
        /// No fallback: the owner's thickness is passed through unchanged.
        /// </summary>
        public double ItemSeparatorThickness => owner.ItemSeparatorThickness;
        public Color GroupItemSeparatorColor => owner.GroupItemSeparatorColor ?? Colors.LightGray;
        public double GroupItemSeparatorThickness => owner.GroupItemSeparatorThickness;

        public Color ItemBackgroundColor => Item?.BackgroundColor ?? Colors.Transparent;
        public Color ItemTextColor => Item?.TextColor ?? Colors.Black;
        /// <summary>
        /// A negative FontSize counts as unset: FontSize -1 gives 16, while FontSize 0 gives 0.
        /// </summary>
        public double ItemFontSize => FontSize(Item, 16);
        public string ItemFontFamily => Item?.FontFamily;
        public FontAttributes ItemFontAttributes => Item?.FontAttributes ?? FontAttributes.None;
        public Thickness ItemContentPadding => Padding(Item, DefaultItemPadding);

        public Color SelectedItemBackgroundColor => SelectedItem?.BackgroundColor ?? Colors.LightGray;
        /// <summary>
        /// Falls back to ItemTextColor, which itself falls back to black, so an unstyled selected
        /// item keeps the item's text colour.
        /// </summary>
        public Color SelectedItemTextColor => SelectedItem?.TextColor ?? ItemTextColor;
        /// <summary>
        /// With SelectedItemAppearance null and an item FontSize of 20 this gives 20; with both
        /// unset it gives 16.
        /// </summary>
        public double SelectedItemFontSize => FontSize(SelectedItem, ItemFontSize);
        public string SelectedItemFontFamily => SelectedItem?.FontFamily ?? ItemFontFamily;
        public FontAttributes SelectedItemFontAttributes => SelectedItem?.FontAttributes ?? ItemFontAttributes;
        public Thickness SelectedItemContentPadding => Padding(SelectedItem, ItemContentPadding);

        public Color GroupItemBackgroundColor => GroupItem?.BackgroundColor ?? Colors.WhiteSmoke;
        public Color GroupItemTextColor => GroupItem?.TextColor ?? Colors.Black;
        public double GroupItemFontSize => FontSize(GroupItem, 14);
        public string GroupItemFontFamily => GroupItem?.FontFamily;
        public FontAttributes GroupItemFontAttributes => GroupItem?.FontAttributes ?? FontAttributes.Bold;
        public Thickness GroupItemContentPadding => Padding(GroupItem, DefaultItemPadding);
        /// <summary>
        /// NaN marks the caption margin as unset, as it does for paddings; the default is eight
        /// horizontal and zero vertical.
        /// </summary>
        public Thickness GroupItemCaptionMargin => GroupItem == null || GroupItem.CaptionMargin.IsNaN ? new Thickness(8, 0) : GroupItem.CaptionMargin;

        Thickness IPickerContainerActualAppearance.ButtonPanelPadding => new Thickness(16, 8);
        Thickness IPickerContainerActualAppearance.ButtonPanelBoxModeNonePadding => new Thickness(16, 8);
        Thickness IPickerContainerActualAppearance.PickerItemPadding => DefaultItemPadding;
        /// <summary>
        /// Picker colours and sizes reuse the list's resolved values, so the filter form follows
        /// the list's styling.
        /// </summary>
        Color IPickerContainerActualAppearance.PickerItemTextColor => ItemTextColor;
        Color IPickerContainerActualAppearance.PickerPopupBackgroundColor => Colors.White;
        Color IPickerContainerActualAppearance.PickerTitleColor => ItemTextColor;
        Color IPickerContainerActualAppearance.PickerBottomSheetBackgroundColor => Colors.White;
        Color IPickerContainerActualAppearance.PickerPageBackgroundColor => Colors.White;
        double IPickerContainerActualAppearance.PickerItemFontSize => ItemFontSize;
        Color IPickerContainerActualAppearance.PickerSelectedItemBackgroundColor => SelectedItemBackgroundColor;
        Color IPickerContainerActualAppearance.PickerSelectedItemTextColor => SelectedItemTextColor;

        /// <summary>
        /// Returns defaultValue when there is no appearance object or its FontSize is negative,
        /// otherwise the set size.
        /// </summary>
        static double FontSize(CollectionViewItemAppearance appearance, double defaultValue) {
            return appearance == null || appearance.FontSize < 0 ? defaultValue : appearance.FontSize;
        }
        /// <summary>
        /// GroupItem is also passed here, so a group appearance resolves its padding by the same
        /// NaN rule.
        /// </summary>
        static Thickness Padding(CollectionViewItemAppearance appearance, Thickness defaultValue) {
            return appearance == null || appearance.ContentPadding.IsNaN ? defaultValue : appearance.ContentPadding;
        }
    }
}
