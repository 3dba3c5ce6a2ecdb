/*
 * Keeps a pool of item views for a collection view. Views in use are tracked by item index, and
 * recycled views are stored per DataTemplate so a later item with the same template can reuse one
 * instead of building a new element. GetView takes a pooled view or creates one, EnableView then
 * binds it to its item and sets its visual state, and RecycleView returns it to the pool. A flag
 * set by InvalidateBindingContext forces rebinding of views whose data object is unchanged, until
 * OnUpdateCompleted clears it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView {
    class ItemViewProvider {
        /// <summary>
        /// Free views keyed by the template that built them; each list works as a stack, so the
        /// view added last is reused first.
        /// </summary>
        readonly Dictionary<DataTemplate, List<ViewInfo>> cache;
        /// <summary>
        /// Views currently in use, keyed by the item index passed to GetView; each index maps to at
        /// most one view.
        /// </summary>
        readonly Dictionary<int, ViewInfo> visibleViews;
        /// <summary>
        /// Can only be set while some view is in use; while it is set, EnableView clears
        /// BindingContext before reassigning the same object, so bindings re-evaluate even though
        /// the item reference has not changed.
        /// </summary>
        bool invalidateBindingContext;
        IZenbeDor CollectionView { get; }

        internal bool Test_InvalidateBindingContext { get => invalidateBindingContext; }

        public ItemViewProvider(IZenbeDor collectionView) {
            CollectionView = collectionView;
            cache = new Dictionary<DataTemplate, List<ViewInfo>>();
            visibleViews = new Dictionary<int, ViewInfo>();
        }

        public void InvalidateBindingContext() {
            // With no visible views there is nothing to rebind, so the flag stays off.
            if(visibleViews.Count > 0)
                invalidateBindingContext = true;
        }
        public void OnUpdateCompleted() {
            invalidateBindingContext = false;
        }

        public ViewInfo GetVisibleView(int index) {
            ViewInfo viewInfo;
            visibleViews.TryGetValue(index, out viewInfo);
            return viewInfo;
        }
        public IReadOnlyDictionary<int, ViewInfo> GetVisibleViews() {
            return visibleViews;
        }
        public IEnumerable<ViewInfo> GetAllViews() {
            // Visible views come first, then every pooled view across all templates.
            return visibleViews.Values.Concat(cache.Values.SelectMany(x => x));
        }

        public ViewInfo GetView(int itemIndex) {
            bool isSelectedTemplate;
            var template = CollectionView.GetTemplate(itemIndex, out isSelectedTemplate);
            // A new view is created only when the pool for this template is empty or missing; the
            // result is registered under the index and replaces any earlier entry for it.
            var view = GetViewFromCache(template) ?? CreateView(itemIndex, template, isSelectedTemplate);
            visibleViews[itemIndex] = view;
            return view;
        }
        public void EnableView(ViewInfo view, int itemIndex) {
            if(view == null) return;
            view.Index = itemIndex;
            object newBindingContext = CollectionView.GetInfo(itemIndex, true);
            // Assigning the same object again would not notify the bindings, so clearing it first
            // makes them refresh after the data changed.
            if(invalidateBindingContext && view.Element.BindingContext == newBindingContext)
                view.Element.BindingContext = null;
            view.Element.BindingContext = newBindingContext;
            // The visual state follows the index's view type: only SelectedItem gets "Selected",
            // while header, footer and plain items get "Normal".
            if(CollectionView.GetViewTypeByIndex(itemIndex) != ItemViewType.SelectedItem)
                VisualStateManager.GoToState(view.Element, "Normal");
            else
                VisualStateManager.GoToState(view.Element, "Selected");
        }
        public bool CheckView(ViewInfo view, int index) {
            // A missing view counts as matching. Otherwise the view is reusable only when the
            // index now resolves to the same template instance, so a view built from the plain
            // template fails once its item switches to a selected-item template.
            if(view == null) return true;
            bool isSelectedTemplate;
            var template = CollectionView.GetTemplate(index, out isSelectedTemplate);
            return view.Template == template;
        }
        public void RecycleView(ViewInfo view, int index) {
            if(view == null) return;
            // The view is pooled before it leaves the visible map, and Index -1 marks it as bound
            // to no item.
            AddViewToCache(view);
            visibleViews.Remove(index);
            view.Index = -1;
        }

        public void Clear() {
            cache.Clear();
            visibleViews.Clear();
        }

        ViewInfo GetViewFromCache(DataTemplate template) {
            List<ViewInfo> list;
            if(!cache.TryGetValue(template, out list)) return null;
            if(list.Count == 0) return null;
            // Taking the last entry keeps removal cheap because no elements shift.
            var view = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
            return view;
        }
        void AddViewToCache(ViewInfo x) {
            List<ViewInfo> list;
            if(!cache.TryGetValue(x.Template, out list)) {
                list = new List<ViewInfo>(1);
                cache[x.Template] = list;
            }
            list.Add(x);
        }
        ViewInfo CreateView(int index, DataTemplate template, bool isSelectedItemTemplate) {
            var view = new ViewInfo(template);
            // Views from the selected-item template skip the state update here; EnableView sets
            // their state when they are shown.
            view.Element.BindingContext = CollectionView.GetInfo(index, false);
            if(!isSelectedItemTemplate)
                VisualStatesHelper.UpdateState(view.Element);
            ((ZenbeDorBase)CollectionView).LogicalChildrenCore.Add(view.Element);
            return view;
        }

        /// <summary>
        /// Pairs an element with the template that built it, so the pool can file it back under the
        /// same key, and records the index it currently shows.
        /// </summary>
        public class ViewInfo {
            public int Index { get; set; }
            public DataTemplate Template { get; }
            public VisualElement Element { get; }
            public object Tag { get; set; }

            public ViewInfo(DataTemplate template) {
                Template = template;
                // The cast throws unless the template's content is a VisualElement.
                Element = (VisualElement)Template.CreateContent();
            }
        }
    }
}
