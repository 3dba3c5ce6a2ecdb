using System;
using System.Collections.Generic;
using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>
    /// The list as this machine shows it (plain net10.0 has no native list): every scroll index
    /// realized, top to bottom, as the view the list makes for it: the header, the group headers
    /// and items (through the templates, bound to their item or group info), the footer.
    /// </summary>
    class ShownItemsView : INativeView {
        readonly ZenbeDor owner;
        readonly List<VisualElement> views = new List<VisualElement>();
        public ShownItemsView(ZenbeDor owner) {
            this.owner = owner;
        }
        public IReadOnlyList<VisualElement> Views => views;

        /// <summary>
        /// A view whose template no longer fits its index (e.g. after a selection change) goes
        /// back to the pool and a fitting one is taken.
        /// </summary>
        public void Realize() {
            var provider = owner.ItemViewProvider;
            views.Clear();
            for(int i = 0; i < owner.ScrollItemCount; i++) {
                if(i == 0 && owner.ActualShowHeader) {
                    views.Add(owner.HeaderContentPresenter);
                    continue;
                }
                if(i == owner.ScrollItemCount - 1 && owner.ActualShowFooter) {
                    views.Add(owner.FooterContentPresenter);
                    continue;
                }
                var view = provider.GetVisibleView(i);
                if(view != null && !provider.CheckView(view, i)) {
                    provider.RecycleView(view, i);
                    view = null;
                }
                view ??= provider.GetView(i);
                provider.EnableView(view, i);
                views.Add(view.Element);
            }
            var count = owner.ScrollItemCount;
            foreach(var index in new List<int>(provider.GetVisibleViews().Keys))
                if(index >= count)
                    provider.RecycleView(provider.GetVisibleView(index), index);
        }

        void INativeView.Rebuild(bool forceClearViews) {
            if(forceClearViews)
                owner.ItemViewProvider.Clear();
            Realize();
            owner.OnAfterNativeViewRebuild();
        }
        void INativeView.UpdateItems() {
            Realize();
            owner.OnAfterNativeViewUpdateItems();
        }
        void INativeView.ScrollTo(int index, DXScrollToPosition position) { }
        void INativeView.MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateDataSource, Action completeAction, bool animate) {
            updateDataSource();
            completeAction();
        }
        void INativeView.HideSwipeItems(bool animated) { }
        bool INativeView.IsDisposed() => false;
        void INativeView.UpdateItemOnIOS(int index) { }
    }
}
