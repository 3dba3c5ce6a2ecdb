/*
 * The settings and callbacks that the collection view element offers its iOS handler. Its
 * read-only layout, separator, scroll, refresh and ripple values are what ZenbeDorHandler copies
 * onto DXListView. Its methods serve index-based queries for view types, templates, items, nodes
 * and groups. They also cover drag and drop, taps, load-more, pull-to-refresh, swipe items and
 * scrolling. GetItemHandleByVisibleIndex turns a visible index into an item handle, and GetItem
 * turns that handle into its data object.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Internal;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView.Internal {
	public interface IZenbeDor {
		Microsoft.Maui.Graphics.Color BackgroundColor { get; }
		bool IsEnabled { get; }
		LayoutOrientation Orientation { get; }
		bool AllowCascadeUpdate { get; }
		bool ReduceSizeToContent { get; }

		bool IsScrollBarVisible { get; }
		bool AllowScrollsToTop { get; }

		double MinItemSize { get; }
		double ItemSize { get; }
		/// <summary>
		/// The handler copies these to the native MinGroupItemSize and GroupItemSize.
		/// </summary>
		double MinGroupHeaderSize { get; }
		double GroupHeaderSize { get; }
		double ItemSpacing { get; }
		/// <summary>
		/// The handler copies this to the native SpanCount and ItemSpanSpacing to SpanSpacing.
		/// </summary>
		int ItemSpanCount { get; }
		double ItemSpanSpacing { get; }

		Microsoft.Maui.Graphics.Color ItemSeparatorColor { get; }
		double ItemSeparatorThickness { get; }
		/// <summary>
		/// The handler uses Width as the start cap margin and Height as the end cap margin, and the
		/// group separator margin below works the same way.
		/// </summary>
		Size ItemSeparatorCapMargin { get; }
		bool ItemSeparatorShowBeforeGroup { get; }
		Microsoft.Maui.Graphics.Color GroupItemSeparatorColor { get; }
		double GroupItemSeparatorThickness { get; }
		Size GroupItemSeparatorCapMargin { get; }


		bool IsLoadMoreEnabled { get; }
		bool IsPullToRefreshEnabled { get; }
		Microsoft.Maui.Graphics.Color IndicatorColor { get; }
		bool IsRefreshing { get; }

		bool RaiseSwipeItemTapImmediately { get; }

		/// <summary>
		/// A change to any of these three sets no native property; instead the handler refreshes
		/// the visible views.
		/// </summary>
		bool UseRippleEffect { get; }
		Microsoft.Maui.Graphics.Color RippleColor { get; }
		RippleEffectPosition RippleEffectPosition { get; }

		bool IsItemsSourceGrouped { get; }
		bool IsGridLayout { get; }
		int NodeCount { get; }
		bool AllowFixedGroupHeaders { get; }

		ItemViewType GetViewTypeByIndex(int visibleIndex);
		DataTemplate GetTemplate(int visibleIndex, out bool isSelectedItemTemplate);
		object GetInfo(int index, bool updateInfo);
		bool IsItem(int index);
		bool CanDropItem(int sourceIndex, int targetIndex);
		bool CanDragItem(int sourceIndex);
		void Drop(int sourceIndex, int targetIndex);
		void ItemTap(int visibleIndex);
		void ItemTapConfirmed(int visibleIndex);
		void ItemDoubleTap(int visibleIndex);
		void ItemLongPress(int visibleIndex);
		bool CanLoadMoreExecute();
		bool CanPullToRefreshExecute();
		void StartLoadMore();
		void StartPullToRefresh();
		void RaiseScrolled(double delta, double offset, int firstVisibleItemIndex, int lastVisibleItemIndex, double viewport, double extent);
		bool RaiseSwipeItemShowing(ISwipeItem swipeItem, int visibleIndex, bool v);
		int CalculateNodePosition(int itemVisibleIndex);
		int GetStartVisibleIndexInNodeByItem(int itemVisibleIndex);
		int GetEndVisibleIndexInNodeByItem(int itemVisibleIndex);
		int GetStartVisibleIndexInNode(int nodePosition);

		int GetGroupItemIndexForItem(int visibleIndex);
		int GetItemHandleByVisibleIndex(int visibleIndex);
		object GetItem(int itemHandle);
	}
}
