/*
 * Enums for the view kind of a visible row, and for a data item versus a group item.
 */
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView.Internal {
	public enum ItemViewType { Item, SelectedItem, Group, Header, Footer }
	public enum DataItemType { DataItem, GroupItem }
}
