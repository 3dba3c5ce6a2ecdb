/*
 * Batches requests to a native list view and replays them on the UI dispatcher. Each public
 * request sets a pending flag plus its argument and, unless a batch is open or a flush is already
 * queued, dispatches one DoInvalidate call. That call runs every pending operation in a fixed
 * order and clears the flags. BeginUpdate and EndUpdate bracket a batch so several requests cost a
 * single flush.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	using System;
	using DevExpress.Maui.Core;
	using DevExpress.Maui.Core.Internal;
	using Microsoft.Maui.Dispatching;
	public class NativeViewController {
		readonly Locker invalidateLocker = new Locker();
		readonly IDispatcher dispatcher;
		readonly Action beforeRebuild;
		readonly Action beforeUpdateItems;
		bool invalidate;
		bool rebuild;
		bool forceClearViews;
		bool updateItems;
		bool scrollTo;
		int scrollToValue;
		DXScrollToPosition scrollToPosition;
		bool hideSwipeItems;
		bool animateSwipeClosing;
		bool updateItemOnIOS;
		int updateItemOnIOSValue;
		public INativeView NativeView { get; private set; }
		public NativeViewController(IDispatcher dispatcher, Action beforeRebuild, Action beforeUpdateItems) {
			this.dispatcher = dispatcher;
			this.beforeRebuild = beforeRebuild;
			this.beforeUpdateItems = beforeUpdateItems;
		}
		public void SetNativeView(INativeView view) => NativeView = view;
		public void BeginUpdate() => invalidateLocker.Lock();
		public void EndUpdate() {
			invalidateLocker.Unlock();
			InvalidateCore();
		}
		public void ForceUpdate() {
			DoInvalidate();
			// DoInvalidate acts only while a flush is pending, so this runs queued work now; the
			// still-queued dispatcher callback then returns early.
			invalidate = false;
		}
		void DoInvalidate() {
			if(IsDisposed() || invalidateLocker || !invalidate) return;
			// A rebuild redraws everything, so it drops pending item refreshes; scroll and swipe
			// requests still run after it.
			if(rebuild) {
				updateItems = false;
				updateItemOnIOS = false;
			}
			bool doRebuild = rebuild;
			bool doUpdateItems = updateItems;
			if(doRebuild) beforeRebuild?.Invoke();
			if(doUpdateItems) beforeUpdateItems?.Invoke();
			// The order is rebuild, item update, scroll, hide swipe items, iOS item update, so a
			// scroll targets the rebuilt list. Call clears each flag whether or not its action
			// ran.
			Call(ref rebuild, () => NativeView?.Rebuild(forceClearViews));
			Call(ref updateItems, () => NativeView?.UpdateItems());
			Call(ref scrollTo, () => NativeView?.ScrollTo(scrollToValue, scrollToPosition));
			Call(ref hideSwipeItems, () => NativeView?.HideSwipeItems(animateSwipeClosing));
			Call(ref updateItemOnIOS, () => NativeView?.UpdateItemOnIOS(updateItemOnIOSValue));
		}
		void Invalidate(ref bool flag, bool checkIsDisposed = false) {
			if(checkIsDisposed && IsDisposed()) return;
			flag = true;
			InvalidateCore();
		}
		void InvalidateCore() {
			if(invalidate || invalidateLocker) return;
			invalidate = true;
			if(!dispatcher.Dispatch(() => {
				DoInvalidate();
				invalidate = false;
			}))
				invalidate = false;
		}
		public void Rebuild(bool forceClearViews) {
			this.forceClearViews = forceClearViews;
			Invalidate(ref rebuild, true);
		}
		public void UpdateItems() => Invalidate(ref updateItems, true);
		public void ScrollTo(int index, DXScrollToPosition scrollToPosition) {
			scrollToValue = index;
			this.scrollToPosition = scrollToPosition;
			// Scrolling skips the disposal check. A ScrollTo before SetNativeView keeps its flag
			// through a flush that returns early, and it runs on the first flush after a view is
			// set.
			Invalidate(ref scrollTo);
		}
		public void MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateDataSource, Action completeAction, bool animate) {
			if(IsDisposed()) return;
			// Pending work is flushed first so the move applies to an up-to-date native list.
			DoInvalidate();
			NativeView.MoveItem(fromVisibleIndex, toVisibleIndex, updateDataSource, completeAction, animate);
		}
		public void HideSwipeItems(bool animated = true) {
			animateSwipeClosing = animated;
			Invalidate(ref hideSwipeItems, true);
		}
		public void UpdateItemOnIOS(int index) {//for ios only
			updateItemOnIOSValue = index;
			Invalidate(ref updateItemOnIOS, true);
		}
		/// <summary>
		/// A controller with no native view counts as disposed, so Rebuild, UpdateItems and the
		/// other checked requests made before SetNativeView are dropped.
		/// </summary>
		bool IsDisposed() => NativeView?.IsDisposed() ?? true;
		internal static void Call(ref bool flag, Action action) {
			if(flag) action();
			flag = false;
		}
	}
}
