/*
 * Supplies a native iOS list view with the UIViews it shows, and answers its questions about
 * layout and swipe actions, by forwarding them to the collection view and its ItemViewProvider.
 * Each item's ViewInfo and its DXViewContainer point at each other through weak references kept in
 * their tags, so either one can be found from the other without keeping it alive. The native list
 * gets or creates a container through GetViewByIndex, binds it to a row with UpdateView, and hands
 * it back with RecycleView. For swipes, IsSwipeAllowed raises the showing event and sets
 * IsCanceled on each item; the other swipe methods then build views, sizes and colors from the
 * items whose ActualIsVisible is true.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DevExpress.iOS.ListView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.CollectionView.Internal;
using Foundation;
using Microsoft.Maui.Controls;
using UIKit;
using WeakReference = System.WeakReference;

namespace DevExpress.Maui.CollectionView.iOS.Internal
{
    public class ViewProvider : NSObject, IDXListItemViewProvider, IDXSwipeItemsViewProvider
    {
        /// <summary>
        /// Held weakly so this provider does not keep the collection view alive; CollectionView and
        /// Provider read the target again on every call.
        /// </summary>
        readonly WeakReference collectionViewRef;
        /// <summary>
        /// Passed to every new item container as its layout callback (see RequestViewByIndex); the
        /// lambda gets the provider as its argument x and does not capture this.
        /// </summary>
        readonly WeakAction<ViewProvider, DXViewContainer> onDXViewContainerSetNeedsLayout;
        /// <summary>
        /// The header and footer containers are cached weakly; if one has been collected,
        /// RequestViewByIndex builds a new one.
        /// </summary>
        WeakReference headerViewRef;
        WeakReference footerViewRef;
        IZenbeDor CollectionView { get { return (IZenbeDor)collectionViewRef.Target; } }
        ItemViewProvider Provider { get { return ((ZenbeDorBase)CollectionView).ItemViewProvider; } }

        internal ViewProvider(IZenbeDor collectionView) {
            collectionViewRef = new WeakReference(collectionView);
            onDXViewContainerSetNeedsLayout = new WeakAction<ViewProvider, DXViewContainer>(this, (x, a) => x.OnDXViewContainerSetNeedsLayout(a));
        }

        public IReadOnlyDictionary<int, DXViewContainer> GetVisibleViews() {
            // Keys are the visible indexes from Provider; a value is null when that view has no
            // linked container yet or its container has been collected.
            return Provider.GetVisibleViews().ToDictionary(x => x.Key, x => GetContainer(x.Value));
        }

        DXViewContainer GetContainer(ItemViewProvider.ViewInfo view) {
            // Tag holds the weak reference set by Assign; a null Tag, or a collected target, gives
            // null.
            return ((WeakReference)view.Tag)?.Target as DXViewContainer;
        }

        ItemViewProvider.ViewInfo GetView(DXViewContainer container) {
            return (ItemViewProvider.ViewInfo)((WeakReference)container.DXTag)?.Target;
        }

        /// <summary>
        /// Links both ways, so a container can be found from its ViewInfo and a ViewInfo from its
        /// container.
        /// </summary>
        void Assign(ItemViewProvider.ViewInfo view, DXViewContainer container) {
            view.Tag = new WeakReference(container);
            container.DXTag = new WeakReference(view);
        }

        /// <summary>
        /// When a container asks for layout, its row is found through the back link and refreshed
        /// on the native side; with no linked view the index is -1 and nothing is updated.
        /// </summary>
        void OnDXViewContainerSetNeedsLayout(DXViewContainer container) {
            int index = GetView(container)?.Index ?? -1;
            if(index < 0) return;
            ((ZenbeDorBase)CollectionView).NativeViewController.UpdateItemOnIOS(index);
        }
        /// <summary>
        /// Binds a reused container to the row at index; indexes that are not items (per IsItem)
        /// are skipped. The measure cache is cleared so the container measures its new content
        /// again.
        /// </summary>
        public void EnableView(UIView view, int index) {
            if(!CollectionView.IsItem(index)) return;
            var container = view as DXViewContainer;
            var itemViewInfo = GetView(container);
            Provider.EnableView(itemViewInfo, index);
            container.ClearMeasureCache();
            // Group rows get no ripple settings; for other rows the ripple is on only when the
            // collection allows it and the element is enabled.
            if(CollectionView.GetViewTypeByIndex(index) != ItemViewType.Group) {
                container.UseRippleEffect = CollectionView.UseRippleEffect && itemViewInfo.Element.IsEnabled;
                container.RippleColor = CollectionView.RippleColor.ToUIColorDX();
                container.RippleEffectPosition = CollectionView.RippleEffectPosition;
            }
        }
        public UIView RequestViewByIndex(int index, int viewType) {
            if(viewType == ((int)ItemViewType.Header)) {
                // Created lazily on request and then returned on every later request for this
                // provider while it is still alive.
                var header = headerViewRef?.Target as DXViewContainer;
                if(header == null) {
                    header = new DXViewContainer(((ZenbeDorBase)CollectionView).HeaderContentPresenter, true, null, true);
                    headerViewRef = new WeakReference(header);
                }
                return header;
            }
            if(viewType == ((int)ItemViewType.Footer)) {
                var footer = footerViewRef?.Target as DXViewContainer;
                if(footer == null) {
                    footer = new DXViewContainer(((ZenbeDorBase)CollectionView).FooterContentPresenter, true, null, true);
                    footerViewRef = new WeakReference(footer);
                }
                return footer;
            }
            // An item container is created only the first time Provider returns a ViewInfo with no
            // linked container; after that the same container is returned for that ViewInfo.
            var view = Provider.GetView(index);
            var dxContainer = GetContainer(view);
            if(dxContainer == null) {
                dxContainer = new DXViewContainer(view.Element, true, onDXViewContainerSetNeedsLayout.Invoke, true);
                Assign(view, dxContainer);
            }
            return dxContainer;
        }
        /// <summary>
        /// Returns false for non-item indexes without asking Provider; otherwise Provider decides
        /// whether the view still fits the index.
        /// </summary>
        bool CheckView(UIView view, int index) {
            if(!CollectionView.IsItem(index)) return false;
            var container = view as DXViewContainer;
            var itemViewInfo = GetView(container);
            return Provider.CheckView(itemViewInfo, index);
        }
        /// <summary>
        /// Header and footer are kept in the weak cache, so they are not handed to Provider; an
        /// item's ViewInfo goes back to Provider and the container's Update is cleared.
        /// </summary>
        void RecycleView(UIView view, int index, int viewType) {
            if(viewType == ((int)ItemViewType.Header) || viewType == ((int)ItemViewType.Footer)) return;
            var container = view as DXViewContainer;
            var itemViewInfo = GetView(container);
            Provider.RecycleView(itemViewInfo, index);
            container.Update = null;
        }
        [Export("ClearCache")]
        public void ClearCache() {
            Provider.Clear();
        }
        /// <summary>
        /// Returns null when the row has no element or its element is not an ISwipeContainer. Each
        /// call wraps every visible swipe item in a new container.
        /// </summary>
        public NSMutableArray<UIView> GetSwipeViews(int visibleIndex, DXSwipeGroup swipeGroup) {
            var container = GetSwipeContainer(visibleIndex);
            if(container == null) return null;
            var items = new NSMutableArray<UIView>();
            foreach(var item in GetSwipeItems(container, swipeGroup, true)) {
                var dxContainer = new DXViewContainer(item.View, (DataTemplate)null, true);
                items.Add(dxContainer);
            }
            return items;
        }

        /// <summary>
        /// Uses the same filter and order as GetSwipeViews, so entry i of the sizes, colors and
        /// views arrays describes the same swipe item.
        /// </summary>
        public NSMutableArray<NSNumber> GetSwipeViewSizes(int containerIndex, DXSwipeGroup swipeGroup) {
            var container = GetSwipeContainer(containerIndex);
            if(container == null) return null;
            var items = new NSMutableArray<NSNumber>();
            foreach(var item in GetSwipeItems(container, swipeGroup, true)) {
                items.Add(new NSNumber(item.Size));
            }
            return items;
        }

        public NSMutableArray<UIColor> GetSwipeViewColors(int containerIndex, DXSwipeGroup swipeGroup) {
            var container = GetSwipeContainer(containerIndex);
            if(container == null) return null;
            var items = new NSMutableArray<UIColor>();
            foreach(var item in GetSwipeItems(container, swipeGroup, true)) {
                items.Add(item.BackgroundColor.ToUIColorDX());
            }
            return items;
        }

        /// <summary>
        /// Full swipe is never allowed in grid layout or on non-item rows; LeftToRight checks the
        /// Start flag and the other direction checks End.
        /// </summary>
        public bool IsFullSwipeAllowed(int visibleIndex, DXSwipeGroup swipeGroup) {
            if(CollectionView.IsGridLayout || !CollectionView.IsItem(visibleIndex)) return false;
            var container = GetSwipeContainer(visibleIndex);
            if(container == null) return false;
            return swipeGroup == DXSwipeGroup.LeftToRight
                ? container.FullSwipeMode.HasFlag(FullSwipeMode.Start)
                : container.FullSwipeMode.HasFlag(FullSwipeMode.End);
        }
        public bool IsSwipeAllowed(int visibleIndex, DXSwipeGroup swipeGroup) {
            if(CollectionView.IsGridLayout || !CollectionView.IsItem(visibleIndex)) return false;
            var container = GetSwipeContainer(visibleIndex);

            if(container == null) return false;

            // Takes all items, not only visible ones, so every item's IsCanceled is reset and
            // decided again for this gesture.
            var items = GetSwipeItems(container, swipeGroup, false);

            foreach(var x in items) {
                x.IsCanceled = false;
                // The showing event is raised once per item; a false result marks that item
                // canceled. The last argument is true for a LeftToRight swipe.
                if(!CollectionView.RaiseSwipeItemShowing(x, visibleIndex, swipeGroup == DXSwipeGroup.LeftToRight)) { 
                    x.IsCanceled = true;
                }
            }

            // Swiping is allowed only if at least one item still reports ActualIsVisible after the
            // events; an empty item list gives false.
            return items.Any(x => x.ActualIsVisible);
        }
        /// <summary>
        /// Looks up the view at a visible index; null if none is there or its element is not a
        /// swipe container.
        /// </summary>
        internal ISwipeContainer GetSwipeContainer(int visibleIndex) {
            return Provider.GetVisibleView(visibleIndex)?.Element as ISwipeContainer;
        }
        /// <summary>
        /// LeftToRight selects the start items and any other group selects the end items;
        /// visibleOnly drops those whose ActualIsVisible is false.
        /// </summary>
        internal IEnumerable<ISwipeItem> GetSwipeItems(ISwipeContainer container, DXSwipeGroup swipeGroup, bool visibleOnly) {
            var items = swipeGroup == DXSwipeGroup.LeftToRight ? container.StartSwipeItems : container.EndSwipeItems;

            return visibleOnly ? items.Where(x => x.ActualIsVisible) : items;
        }
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }
        /// <summary>
        /// The IDXListItemViewProvider members below forward to the collection view or to the
        /// public methods above; the item count is the collection's NodeCount.
        /// </summary>
        int IDXListItemViewProvider.ItemCount { get { return CollectionView.NodeCount; } }
        bool IDXListItemViewProvider.IsItemsSourceGrouped { get { return CollectionView.IsItemsSourceGrouped; } }
        UIView IDXListItemViewProvider.GetViewByIndex(int index, int viewType) {
            return RequestViewByIndex(index, viewType);
        }

        void IDXListItemViewProvider.UpdateView(UIView view, int index) {
            EnableView(view, index);
        }

        bool IDXListItemViewProvider.CheckView(UIView view, int index) {
            return CheckView(view, index);
        }

        void IDXListItemViewProvider.RecycleView(UIView view, int index, int viewType) {
            RecycleView(view, index, viewType);
        }

        /// <summary>
        /// The ItemViewType result is passed to the native list as an int, the same form
        /// RequestViewByIndex and RecycleView compare against.
        /// </summary>
        int IDXListItemViewProvider.GetViewTypeByIndex(int visibleIndex) {
            return (int)CollectionView.GetViewTypeByIndex(visibleIndex);
        }

        int IDXListItemViewProvider.CalculateNodePosition(int itemVisibleIndex) {
            return CollectionView.CalculateNodePosition(itemVisibleIndex);
        }

        int IDXListItemViewProvider.GetStartVisibleIndexInNodeByItem(int itemVisibleIndex) {
            return CollectionView.GetStartVisibleIndexInNodeByItem(itemVisibleIndex);
        }

        int IDXListItemViewProvider.GetEndVisibleIndexInNodeByItem(int itemVisibleIndex) {
            return CollectionView.GetEndVisibleIndexInNodeByItem(itemVisibleIndex);
        }

        int IDXListItemViewProvider.GetStartVisibleIndexInNode(int nodePosition) {
            return CollectionView.GetStartVisibleIndexInNode(nodePosition);
        }

        int IDXListItemViewProvider.GetGroupItemIndexForItem(int itemVisibleIndex) {
            return CollectionView.GetGroupItemIndexForItem(itemVisibleIndex);
        }

        #region IDXSwipeItemsViewProvider
        /// <summary>
        /// The swipe interface members forward to the public swipe methods, where the index is the
        /// row's visible index.
        /// </summary>
        NSMutableArray<UIView> IDXSwipeItemsViewProvider.GetSwipeViews(int containerIndex, DXSwipeGroup swipeGroup) {
            return GetSwipeViews(containerIndex, swipeGroup);
        }

        NSMutableArray<NSNumber> IDXSwipeItemsViewProvider.GetSwipeViewSizes(int containerIndex, DXSwipeGroup swipeGroup) {
            return GetSwipeViewSizes(containerIndex, swipeGroup);
        }

        NSMutableArray<UIColor> IDXSwipeItemsViewProvider.GetSwipeViewColors(int containerIndex, DXSwipeGroup swipeGroup) {
            return GetSwipeViewColors(containerIndex, swipeGroup);
        }

        void IDXSwipeItemsViewProvider.RecycleViews(NSMutableArray<UIView> views, int containerIndex, DXSwipeGroup swipeGroup) {
        }

        bool IDXSwipeItemsViewProvider.IsSwipeAllowed(int containerIndex, DXSwipeGroup swipeGroup) {
            return IsSwipeAllowed(containerIndex, swipeGroup);
        }

        bool IDXSwipeItemsViewProvider.IsFullSwipeAllowed(int containerIndex, DXSwipeGroup swipeGroup) {
            return IsFullSwipeAllowed(containerIndex, swipeGroup);
        }
        #endregion

        /// <summary>
        /// Gives null when the info at index is not an ElementViewInfo.
        /// </summary>
        internal ElementViewInfo TestGetInfo(int index) { return CollectionView.GetInfo(index, false) as ElementViewInfo; }
    }
}
