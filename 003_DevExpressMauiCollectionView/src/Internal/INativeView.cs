/*
 * Calls made on the native list: scrolling, updating, rebuilding, moving items and hiding swipe
 * items. NativeViewWrapper implements them for iOS, and IsDisposed lets callers check the list
 * first.
 */
using DevExpress.Maui.Core;
using System;
namespace DevExpress.Maui.CollectionView.Internal {
	public interface INativeView {
		void ScrollTo(int index, DXScrollToPosition position);
		void UpdateItems();
		void Rebuild(bool forceClearViews);
		void MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateDataSource, Action completeAction, bool animate);
		void HideSwipeItems(bool animated);
		bool IsDisposed();
		void UpdateItemOnIOS(int index);
	}
}
