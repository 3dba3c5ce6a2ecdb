/*
 * Forwards callbacks from the native iOS list view to the IZenbeDor control, mostly one-to-one:
 * drag/drop checks, load-more and pull-to-refresh, taps and scrolling each call the matching
 * control member. The control is held through a WeakReference, so the delegate does not keep it
 * alive. Layout changes are passed on as a platform size change, and scroll data is reduced to one
 * axis chosen by the control's orientation.
 */
using System;
using CoreGraphics;
using DevExpress.iOS.ListView;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView.Internal;
using UIKit;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView.iOS.Internal {
    class ListViewDelegate : DXListViewDelegate {
        readonly WeakReference listViewRef;
        /// <summary>
        /// Re-entrancy guard: if the size-changed notification triggers another LayoutDidChange
        /// before it returns, the nested call exits at once.
        /// </summary>
        bool layoutDidChangeLocked;

        /// <summary>
        /// Target becomes null after the control is collected, and the cast then yields null.
        /// </summary>
        IZenbeDor ListView { get { return (IZenbeDor)listViewRef.Target; } }

        public ListViewDelegate(IZenbeDor listView) {
            listViewRef = new WeakReference(listView);
        }

        public override bool CanDrop(int sourceIndex, int targetIndex) {
            return ListView.CanDropItem(sourceIndex, targetIndex);
        }

        public override bool CanLoadMore() {
            return ListView.CanLoadMoreExecute();
        }
        public override bool CanPullToRefresh() {
            return ListView.CanPullToRefreshExecute();
        }
        public override bool CanStartDrag(int sourceIndex) {
            return ListView.CanDragItem(sourceIndex);
        }
        public override void Drop(int sourceIndex, int targetIndex) {
            ListView.Drop(sourceIndex, targetIndex);
        }

        /// <summary>
        /// The ripple is shown at the touch point and hidden straight away, giving a brief visual
        /// pulse before the tap is forwarded; views that are not DXViewContainer get no ripple.
        /// </summary>
        public override void ItemTap(int visibleIndex, CGPoint location, UIView view) {
            if (view is DXViewContainer dxViewContainer) {
                dxViewContainer.ShowRippleEffect(location);
                dxViewContainer.HideRippleEffect();
            }
            ListView.ItemTap(visibleIndex);
        }
        public override void ItemTapConfirmed(int visibleIndex) {
            ListView.ItemTapConfirmed(visibleIndex);
        }
        public override void ItemDoubleTap(int visibleIndex) {
            ListView.ItemDoubleTap(visibleIndex);
        }
        public override void ItemLongPress(int visibleIndex) {
            ListView.ItemLongPress(visibleIndex);
        }
        public override void LoadMore() {
            ListView.StartLoadMore();
        }
        public override void PullToRefresh() {
            ListView.StartPullToRefresh();
        }
        public override void LayoutDidChange() {
            if (layoutDidChangeLocked)
                return;
            layoutDidChangeLocked = true;
            // This is the one callback here that checks for a collected control; the lock is still
            // released afterwards.
            if (ListView != null)
                MauiReflection.VisualElement.PlatformSizeChanged((VisualElement)ListView);
            layoutDidChangeLocked = false;
        }

        public override void Scrolled(DXListViewScrolledEventArgs e) {
            // Only one axis is reported. For example, a vertical list scrolled down passes DeltaY,
            // OffsetY, ViewportHeight and ExtentHeight, and the X values are dropped.
            if (ListView.Orientation == LayoutOrientation.Horizontal) {
                ListView.RaiseScrolled(
                    e.DeltaX,
                    e.OffsetX,
                    e.FirstVisibleItemIndex,
                    e.LastVisibleItemIndex,
                    e.ViewportWidth,
                    e.ExtentWidth
                );
            } else {
                ListView.RaiseScrolled(
                    e.DeltaY,
                    e.OffsetY,
                    e.FirstVisibleItemIndex,
                    e.LastVisibleItemIndex,
                    e.ViewportHeight,
                    e.ExtentHeight
                );
            }
        }

        /// <summary>
        /// Only ZenbeDorBase instances receive these notifications; other implementations
        /// ignore them.
        /// </summary>
        public override void OnAfterUpdateItems() {
            (ListView as ZenbeDorBase)?.OnAfterNativeViewUpdateItems();
        }
        public override void OnAfterRebuild() {
            (ListView as ZenbeDorBase)?.OnAfterNativeViewRebuild();
        }
    }
}
