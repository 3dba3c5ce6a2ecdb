/*
 * Adapts DXListView to INativeView by passing each call straight to the list. It holds the list
 * only through a WeakReference, so the wrapper does not keep the list alive.
 */
using System;
using DevExpress.Maui.Core.Internal;
using DevExpress.iOS.ListView;

namespace DevExpress.Maui.CollectionView.Internal {
	public class NativeViewWrapper : INativeView {
		private WeakReference listViewRef;
		DXListView ListView { get { return (DXListView)listViewRef.Target; } }
		public NativeViewWrapper(DXListView listView) {
			listViewRef = new WeakReference(listView);
		}
		void INativeView.ScrollTo(int index, DevExpress.Maui.Core.DXScrollToPosition position) {
			// Casting one enum to the other maps the value by its underlying number.
			ListView.ScrollToItem(index, (DXScrollToPosition)position);
		}
		void INativeView.UpdateItems() {
			ListView.UpdateItems();
		}
		void INativeView.Rebuild(bool forceClearViews) {
			ListView.Rebuild(forceClearViews);
		}
		void INativeView.MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateDataSource, Action completeAction, bool animate) {
			ListView.MoveItem(fromVisibleIndex, toVisibleIndex, updateDataSource, completeAction, animate);
		}
		void INativeView.HideSwipeItems(bool animated) {
			ListView.HideSwipeItems(animated);
		}
		bool DevExpress.Maui.CollectionView.Internal.INativeView.IsDisposed() {
			// A list that has been collected leaves Target null, and this counts that case as
			// disposed.
			return ListView?.IsDisposed() ?? true;
		}
		void DevExpress.Maui.CollectionView.Internal.INativeView.UpdateItemOnIOS(int index) {
			ListView.UpdateItem(index);
		}
	}
}
