/*
 * Holds the display state of one collection row (a data item or a group header) as
 * change-notifying properties that item views read. A view info is built with its text and item
 * handle. UpdateAppearance then copies one of three style sets from a ZenbeDorActualAppearance
 * into it, chosen by the row's ItemViewType. Each assignment goes through SetProperty, so
 * listeners hear only of values that actually differ. GroupItemViewInfo adds the group's collapse
 * state and a caption margin, and ItemViewInfo keeps the source object the row was made from.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	using Microsoft.Maui.Graphics;
	using Microsoft.Maui;
	using Microsoft.Maui.Controls;
	public abstract class ElementViewInfo : NotifyPropertyChangedObject {
		Color backgroundColor;
		Microsoft.Maui.Thickness contentPadding;
		Color textColor;
		FontAttributes textFontAttributes;
		string textFontFamily;
		double textFontSize;
		string text;
		/// <summary>
		/// Text is written to the field directly, so construction raises no change events;
		/// ItemHandle is fixed for the object's lifetime.
		/// </summary>
		protected ElementViewInfo(string text, int itemHandle) {
			this.text = text;
			ItemHandle = itemHandle;
		}
		public int ItemHandle { get; }
		public Color BackgroundColor {
			get { return backgroundColor; }
			set { SetProperty(ref backgroundColor, value, nameof(BackgroundColor)); }
		}
		public Microsoft.Maui.Thickness ContentPadding {
			get { return contentPadding; }
			set { SetProperty(ref contentPadding, value, nameof(ContentPadding)); }
		}
		public Color TextColor {
			get { return textColor; }
			set { SetProperty(ref textColor, value, nameof(TextColor)); }
		}
		public FontAttributes TextFontAttributes {
			get { return textFontAttributes; }
			set { SetProperty(ref textFontAttributes, value, nameof(TextFontAttributes)); }
		}
		public string TextFontFamily {
			get { return textFontFamily; }
			set { SetProperty(ref textFontFamily, value, nameof(TextFontFamily)); }
		}
		public double TextFontSize {
			get { return textFontSize; }
			set { SetProperty(ref textFontSize, value, nameof(TextFontSize)); }
		}
		public string Text {
			get { return text; }
			set { SetProperty(ref text, value, nameof(Text)); }
		}
		/// <summary>
		/// Picks the Item, SelectedItem or Group set of appearance values; any other ItemViewType
		/// leaves all six properties as they were. Example: calling with SelectedItem after Item
		/// swaps every property to its SelectedItem counterpart and raises one change per value
		/// that differs.
		/// </summary>
		internal virtual void UpdateAppearance(ZenbeDorActualAppearance appearance, ItemViewType itemViewType) {
			switch(itemViewType) {
				case ItemViewType.Item:
					BackgroundColor = appearance.ItemBackgroundColor;
					ContentPadding = appearance.ItemContentPadding;
					TextColor = appearance.ItemTextColor;
					TextFontAttributes = appearance.ItemFontAttributes;
					TextFontFamily = appearance.ItemFontFamily;
					TextFontSize = appearance.ItemFontSize;
					break;
				case ItemViewType.SelectedItem:
					BackgroundColor = appearance.SelectedItemBackgroundColor;
					ContentPadding = appearance.SelectedItemContentPadding;
					TextColor = appearance.SelectedItemTextColor;
					TextFontAttributes = appearance.SelectedItemFontAttributes;
					TextFontFamily = appearance.SelectedItemFontFamily;
					TextFontSize = appearance.SelectedItemFontSize;
					break;
				case ItemViewType.Group:
					BackgroundColor = appearance.GroupItemBackgroundColor;
					ContentPadding = appearance.GroupItemContentPadding;
					TextColor = appearance.GroupItemTextColor;
					TextFontAttributes = appearance.GroupItemFontAttributes;
					TextFontFamily = appearance.GroupItemFontFamily;
					TextFontSize = appearance.GroupItemFontSize;
					break;
			}
		}
	}
	public class GroupItemViewInfo : ElementViewInfo {
		readonly GroupInfo groupInfo;
		Microsoft.Maui.Thickness captionMargin;
		/// <summary>
		/// The caption text is taken from HeaderText once, here; later changes to the header on
		/// GroupInfo do not reach Text.
		/// </summary>
		public GroupItemViewInfo(GroupInfo groupInfo) : base(groupInfo.HeaderText, groupInfo.ItemHandle) {
			this.groupInfo = groupInfo;
		}
		internal object Value { get { return groupInfo.Value; } }
		internal GroupInfo GroupInfo { get { return groupInfo; } }
		/// <summary>
		/// Reads and writes straight through to GroupInfo, so this object raises no change
		/// notification for it.
		/// </summary>
		public bool IsCollapsed {
			get { return groupInfo.IsCollapsed; }
			set { groupInfo.IsCollapsed = value; }
		}
		public Microsoft.Maui.Thickness CaptionMargin {
			get { return captionMargin; }
			set { SetProperty(ref captionMargin, value, nameof(CaptionMargin)); }
		}
		internal override void UpdateAppearance(ZenbeDorActualAppearance appearance, ItemViewType itemViewType) {
			base.UpdateAppearance(appearance, itemViewType);
			// Only the Group style supplies a caption margin; for other view types the margin
			// keeps its last value.
			if(itemViewType == ItemViewType.Group)
				CaptionMargin = appearance.GroupItemCaptionMargin;
		}
	}
	public class ItemViewInfo : ElementViewInfo {
		public ItemViewInfo(object sourceObject, string text, int itemHandle) : base(text, itemHandle) {
			SourceObject = sourceObject;
		}
		public object SourceObject { get; }
	}
}
