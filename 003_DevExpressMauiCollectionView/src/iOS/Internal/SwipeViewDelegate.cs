/*
 * Runs the action of a tapped swipe button. It finds the row's swipe container, resolves that
 * row's item handle and data item through the IZenbeDor control, and calls DoTap on the tapped
 * swipe item. Both the control and the view provider are held weakly.
 */
using System;
using System.Linq;
using DevExpress.iOS.ListView;
using DevExpress.Maui.CollectionView.Internal;

namespace DevExpress.Maui.CollectionView.iOS.Internal {
    class SwipeViewDelegate : Foundation.NSObject, IDXSwipeViewDelegate {
        readonly WeakReference viewProviderRef;
        readonly WeakReference listViewRef;

        ViewProvider ViewProvider { get { return (ViewProvider)viewProviderRef.Target; } }
        IZenbeDor ListView { get { return (IZenbeDor)listViewRef.Target; } }

        public SwipeViewDelegate(IZenbeDor listView, ViewProvider viewProvider) {
            viewProviderRef = new WeakReference(viewProvider);
            listViewRef = new WeakReference(listView);
        }

        public void ItemTap(int containerIndex, int itemIndex, DXSwipeGroup swipeGroup) {
            var container = ViewProvider.GetSwipeContainer(containerIndex);
            // A row without a swipe container ignores the tap.
            if (container == null)
                return;
            // The container index is treated as the row's visible index.
            int itemHandle = ListView.GetItemHandleByVisibleIndex(containerIndex);
            object item = ListView.GetItem(itemHandle);
            // ElementAtOrDefault gives null for an out-of-range itemIndex, so the tap is skipped.
            var swipeItem = ViewProvider.GetSwipeItems(container, swipeGroup, true).ElementAtOrDefault(itemIndex);
            swipeItem?.DoTap(itemHandle, item);
        }

        public bool RaiseItemTapImmediately() {
            return ListView.RaiseSwipeItemTapImmediately;
        }
    }
}
