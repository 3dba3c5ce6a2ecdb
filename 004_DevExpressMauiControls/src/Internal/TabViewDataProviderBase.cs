/*
 * Supplies the platform header models and content views for a TabView, keeping one
 * TabItemController per tab in a list whose positions match TabControl.Items. GetHeaderView and
 * GetView first return what the controller has cached. Otherwise they build from the tab's own
 * HeaderContent, header text and icon, or content, or, when ItemsSource is set, from the header or
 * item template through template providers created on first use. Changes to the tab collection and
 * to the ItemsSource and template properties update the controller list and caches, call the
 * virtual Raise hooks for platform subclasses, and then notify every registered listener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace DevExpress.Maui.Controls.Internal {
    abstract class TabViewDataProviderBase<TContent, TNativeTabView, TNativeItemHeaderModel, TNativeContentView, TNativeTabControlItemsChangedListener> : IDisposable where TContent : VisualElement where TNativeItemHeaderModel : class where TNativeContentView : class {
        /// <summary>
        /// Listeners are notified in the order they were added, and a listener added twice is
        /// notified twice.
        /// </summary>
        protected readonly List<TNativeTabControlItemsChangedListener> listeners = new List<TNativeTabControlItemsChangedListener>();
        /// <summary>
        /// The controller at position i belongs to the tab at TabControl.Items[i], and every
        /// collection-change case below keeps that alignment.
        /// </summary>
        readonly List<TabItemController<TNativeItemHeaderModel, TNativeContentView>> cachedItems = new List<TabItemController<TNativeItemHeaderModel, TNativeContentView>>();
        DataTemplate contentTemplate;
        DataTemplate headerContentTemplate;
        /// <summary>
        /// Content and header template providers are created on first use and disposed whenever the
        /// matching template or ItemsSource changes.
        /// </summary>
        TabViewTemplatedViewProviderBase<TNativeContentView> dataProvider;
        TabViewTemplatedViewProviderBase<TNativeContentView> headerDataProvider;
        protected readonly Element parent;
        protected TabViewDataProviderBase(Element parent, TabView tabControl) {
            this.parent = parent;
            TabControl = tabControl;
            TabControl.ItemsChanged += TabItemCollectionChanged;
            TabControl.PropertyChanged += TabControlChanged;
            // Builds one controller per existing tab so that cached indexes match Items from the
            // start.
            TabItemsToCache();
        }
        public int ItemsCount => TabControl.Items.Count;
        protected TabView TabControl { get; }
        bool UseItemsSource => TabControl.ItemsSource != null;
        protected abstract TabItemController<TNativeItemHeaderModel, TNativeContentView> CreateTabItemController(TabItem tabItem);
        void TabItemsToCache() {
            foreach(TabItem tabItem in TabControl.Items)
                cachedItems.Add(GetTabItemController(tabItem));
        }
        public void AddListener(TNativeTabControlItemsChangedListener listener) {
            listeners.Add(listener);
        }
        public TNativeItemHeaderModel GetHeaderView(int index) {
            // A cached header is reused without rebuilding. Otherwise the header comes from the
            // tab itself or, when ItemsSource is set, from the header template path, and the build
            // methods store the result in the controller.
            if(cachedItems.Count > index && cachedItems[index].CachedNativeHeader != null)
                return cachedItems[index].CachedNativeHeader;
            if(!UseItemsSource)
                return GetHeaderFromItems(index);
            return GetHeaderFromItemsSource(index);
        }
        public TNativeContentView GetView(int index) {
            // A view that was collected or never built reads null here, so it is built again
            // through the Items or ItemsSource path.
            if(cachedItems.Count > index && cachedItems[index].CachedNativeView != null)
                return cachedItems[index].CachedNativeView;
            if(!UseItemsSource)
                return GetViewFromItems(index);
            return GetViewFromItemsSource(index);
        }
        public IList<TNativeItemHeaderModel> GetHeaderViews() {
            List<TNativeItemHeaderModel> list = new List<TNativeItemHeaderModel>();
            // Each index goes through GetHeaderView, so cached headers are reused and only missing
            // ones are built.
            for (int i = 0; i < ItemsCount; i++) {
                list.Add(GetHeaderView(i));
            }
            return list;
        }
        void UpdateItemsSource(System.Collections.IEnumerable itemsSource) {
            // Only disposes both template providers, and the next view or header request creates
            // them again for the new source.
            ResetDataProvider();
            ResetHeaderDataProvider();
        }
        void UpdateItemTemplate(DataTemplate template) {
            // Templates are compared by reference, so assigning the same instance does nothing.
            if(contentTemplate == template)
                return;
            contentTemplate = template;
            // Cached views are dropped before the provider so that the next GetView cannot return
            // a view built from the old template.
            ClearItemCaches();
            ResetDataProvider();
            RaiseItemChanged();
            RaiseContentTemplateChanged();
        }
        void UpdateItemHeaderTemplate(DataTemplate template) {
            if(headerContentTemplate == template)
                return;
            headerContentTemplate = template;
            ClearHeaderItemCaches();
            ResetHeaderDataProvider();
            RaiseItemChanged();
            RaiseHeaderTemplateChanged();
        }
        protected void UpdateItemHeader(string itemHeaderTextFieldPath, string itemHeaderIconFieldPath) {
            // This applies only when headers come from an ItemsSource without a header template.
            // Clearing the header caches makes the next GetHeaderView rebuild every header.
            if(headerContentTemplate != null || !UseItemsSource)
                return;
            ClearHeaderItemCaches();
            RaiseItemChanged();
        }
        void TabItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            switch (e.Action) {
                case NotifyCollectionChangedAction.Add:
                    for(int newIndex = e.NewStartingIndex; newIndex < e.NewStartingIndex + e.NewItems.Count; newIndex++) {
                        TabItem tabItem = (TabItem)e.NewItems[newIndex - e.NewStartingIndex];
                        // An index equal to the cache length appends, and any smaller index
                        // inserts and shifts later controllers up by one.
                        if(newIndex == cachedItems.Count) {
                            cachedItems.Add(GetTabItemController(tabItem));
                        }
                        else {
                            cachedItems.Insert(newIndex, GetTabItemController(tabItem));
                            // This copy is needed because the lambda runs later and the for-loop
                            // variable newIndex is shared across iterations, so capturing it
                            // directly would see its final value.
                            int insertedIndex = newIndex;
                            // Inserting at or before the selected tab shifts that tab right, so
                            // the selected index is incremented to keep the same tab selected. For
                            // example, selection 2 with an insert at 1 becomes 3. The update is
                            // dispatched to run later rather than inside this handler.
                            if(TabControl.SelectedItemIndex >= newIndex)
                                TabControl.Dispatcher.Dispatch(() => {
                                    TabControl.SelectedItemIndex++;
                                    // On Android, the content at the new selected index and at the
                                    // inserted index is also reported as changed.
                                    if(DeviceInfo.Current.Platform == DevicePlatform.Android) {
                                        RaiseContentChanged(TabControl.SelectedItemIndex);
                                        RaiseContentChanged(insertedIndex);
                                    }
                                });
                        }
                        RaiseAddItem(newIndex);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Walks from the last removed index down so that each RemoveAt leaves lower
                    // indexes untouched. For example, OldStartingIndex 1 with two items removes
                    // index 2 and then index 1.
                    for(int oldIndex = e.OldStartingIndex + e.OldItems.Count - 1; oldIndex >= e.OldStartingIndex; oldIndex--) {
                        // Indexes beyond the cache are skipped.
                        if(cachedItems.Count > oldIndex) {
                            cachedItems[oldIndex].ClearCache();
                            cachedItems.RemoveAt(oldIndex);
                            RaiseRemoveItem(oldIndex);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    for(int newIndex = e.NewStartingIndex; newIndex < e.NewStartingIndex + e.NewItems.Count; newIndex++) {
                        TabItem tabItem = (TabItem)e.NewItems[newIndex - e.NewStartingIndex];
                        if(cachedItems.Count > newIndex) {
                            cachedItems[newIndex].ClearCache();
                            // The old controller is detached so its events no longer reach this
                            // provider before the new, subscribed controller takes its slot.
                            UnsubscribeControllerEvents(cachedItems[newIndex]);
                            cachedItems[newIndex] = GetTabItemController(tabItem);
                            RaiseReplaceItem(newIndex);
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    // Cached controllers are reordered so they stay index-aligned with Items.
                    var movedItems = cachedItems.GetRange(e.OldStartingIndex, e.OldItems.Count);
                    // Removing first and then inserting at NewStartingIndex gives the final
                    // positions. No per-item hook is called, only the listener notification after
                    // the switch.
                    cachedItems.RemoveRange(e.OldStartingIndex, e.OldItems.Count);
                    cachedItems.InsertRange(e.NewStartingIndex, movedItems);
                    break;
                case NotifyCollectionChangedAction.Reset: {
                        int removeIndex = 0;
                        foreach(var item in cachedItems) {
                            TabView owner = TabControl;
                            TabItem child = item.TabItem;
                            int index = removeIndex;
                            removeIndex++;
                            // Each cached tab is reported to the hot reload diagnostics helper as
                            // a removed child of the TabView at its cached position, counting from
                            // 0.
                            HotReloadHelper.VisualDiagnosticsHelper.OnChildRemoved(owner, child, index);
                            UnsubscribeControllerEvents(item);
                            item.ClearCache();
                        }
                        cachedItems.Clear();
                        // The cache is rebuilt from whatever Items now contains, so the
                        // controllers match the reset collection.
                        TabItemsToCache();
                        RaiseClearItems();
                    }
                    break;
            }
            // Runs for every action, including Move and any unhandled one, so listeners are told
            // about each collection change.
            RaiseItemChanged();
        }
        /// <summary>
        /// Empty hooks for platform subclasses, called from the collection, template and controller
        /// change paths above.
        /// </summary>
        internal virtual void RaiseClearItems() {
        }
        internal virtual void RaiseReplaceItem(int newIndex) {
        }
        internal virtual void RaiseRemoveItem(int oldIndex) {
        }
        internal virtual void RaiseAddItem(int newIndex) {
        }
        internal virtual void RaiseContentTemplateChanged() {
        }
        internal virtual void RaiseHeaderTemplateChanged() {
        }
        internal virtual void RaiseContentChanged(int index) {
        }
        internal virtual void RaiseHeaderContentChanged(int index) {
        }
        protected virtual void TabControlChanged(object sender, PropertyChangedEventArgs e) {
            // Property names are matched as strings, and any other property falls through and
            // changes nothing here.
            TabView tabControl = (TabView)sender;
            switch (e.PropertyName) {
                case "ItemsSource":
                    UpdateItemsSource(tabControl.ItemsSource);
                    break;
                case "ItemTemplate":
                    UpdateItemTemplate(tabControl.ItemTemplate);
                    break;
                case "ItemHeaderTemplate":
                    UpdateItemHeaderTemplate(tabControl.ItemHeaderTemplate);
                    break;
            }
        }
        TabItemController<TNativeItemHeaderModel, TNativeContentView> GetTabItemController(TabItem tabItem) {
            TabItemController<TNativeItemHeaderModel, TNativeContentView> controller = CreateTabItemController(tabItem);
            SubscribeControllerEvents(controller);
            return controller;
        }
        void SubscribeControllerEvents(TabItemController<TNativeItemHeaderModel, TNativeContentView> controller) {
            controller.ItemContentChanged += OnControllerItemContentChanged;
            controller.ItemHeaderContentChanged += OnControllerItemHeaderContentChanged;
        }
        void UnsubscribeControllerEvents(TabItemController<TNativeItemHeaderModel, TNativeContentView> controller) {
            controller.ItemContentChanged -= OnControllerItemContentChanged;
            controller.ItemHeaderContentChanged -= OnControllerItemHeaderContentChanged;
        }
        void OnControllerItemHeaderContentChanged(object sender, EventArgs e) {
            // The sender's position in the cache gives the tab index, and a controller no longer
            // in the cache yields -1.
            RaiseHeaderContentChanged(cachedItems.IndexOf(sender as TabItemController<TNativeItemHeaderModel, TNativeContentView>));
        }
        void OnControllerItemContentChanged(object sender, EventArgs e) {
            RaiseContentChanged(cachedItems.IndexOf(sender as TabItemController<TNativeItemHeaderModel, TNativeContentView>));
        }
        void RaiseItemChanged() {
            // RaiseListenerChanged is supplied by the subclass for its listener type.
            foreach(var listener in listeners)
                RaiseListenerChanged(listener);
        }
        protected TNativeItemHeaderModel GetHeaderFromItems(int index) {
            if(ItemsCount <= index)
                return null;
            TNativeItemHeaderModel header;
            // Custom HeaderContent takes precedence and is wrapped in a platform container.
            // Otherwise the header is built from the tab's text and icon.
            if(TabControl.GetTab(index).HeaderContent != null) {
                TabItem tabItem = TabControl.GetTab(index);
                var headerContent = WrapInContainer(tabItem.HeaderContent);
                header = GetItemHeaderModel(headerContent);
            }
            else {
                header = GetItemHeaderModel(TabControl.GetTab(index).GetHeaderText(), TabControl.GetTab(index).GetHeaderIcon());
            }
            // Setting the cached header also runs the controller's ApplySettings on it.
            cachedItems[index].CachedNativeHeader = header;
            return header;
        }
        TNativeContentView GetViewFromItems(int index) {
            TabItem tabItem = TabControl.GetTab(index);
            if(tabItem is TabViewItem item) {
                item?.ConnectContent();
            }
            // Missing content returns null without caching, so a later request tries again.
            if(ItemsCount <= index || tabItem.GetContent() == null)
                return null;
            TNativeContentView view = WrapViewContentIntoContainer(tabItem.GetContent());
            cachedItems[index].CachedNativeView = view;
            return view;
        }
        protected virtual TNativeItemHeaderModel GetHeaderFromItemsSource(int index) {
            // The header provider is created on first use. Without a header template, the subclass
            // builds the header from the item instead.
            if(headerDataProvider == null && !TryCreateHeaderDataProvider())
                return GetHeaderFromItemsSourceWithoutTemplate(index);
            var tabItem = TabControl.GetTab(index);
            TNativeContentView nativeView = headerDataProvider.RequestView(tabItem, tabItem.BindingContext);
            // RequestView returns the view with its element's platform state switched off, and
            // EnableView switches it back on before the view is used.
            headerDataProvider.EnableView(nativeView);
            var header = GetItemHeaderModel(nativeView);
            cachedItems[index].CachedNativeHeader = header;
            return header;
        }
        TNativeContentView GetViewFromItemsSource(int index) {
            // Without ItemsSource or ItemTemplate there is no provider, and the default view is
            // returned without caching.
            if(dataProvider == null && !TryCreateDataProvider())
                return default(TNativeContentView);
            var tabItem = TabControl.GetTab(index);
            TNativeContentView nativeView = dataProvider.RequestView(tabItem, tabItem.BindingContext);
            dataProvider.EnableView(nativeView);
            cachedItems[index].CachedNativeView = nativeView;
            return nativeView;
        }
        bool TryCreateHeaderDataProvider() {
            if(TabControl.ItemsSource == null || TabControl.ItemHeaderTemplate == null)
                return false;

            // Header templates are parented to the TabView and flagged as non-content, while item
            // templates are parented to the element passed to the constructor.
            headerDataProvider = CreateDataProvider(TabControl, TabControl.ItemHeaderTemplate, false);
            return true;
        }
        bool TryCreateDataProvider() {
            if(TabControl.ItemsSource == null || TabControl.ItemTemplate == null)
                return false;
            dataProvider = CreateDataProvider(parent, TabControl.ItemTemplate, true);
            return true;
        }
        void ClearItemCaches() {
            // Only template-built views are dropped. With direct Items, the cached views come from
            // each tab's own content and are kept.
            if(UseItemsSource)
                foreach(TabItemController<TNativeItemHeaderModel, TNativeContentView> item in cachedItems)
                    item.CachedNativeView = default(TNativeContentView);
        }
        void ClearHeaderItemCaches() {
            if(UseItemsSource)
                foreach(TabItemController<TNativeItemHeaderModel, TNativeContentView> item in cachedItems)
                    item.CachedNativeHeader = null;
        }
        void ResetDataProvider() {
            if(dataProvider != null) {
                dataProvider.Dispose();
                dataProvider = null;
            }
        }
        void ResetHeaderDataProvider() {
            if(headerDataProvider != null) {
                headerDataProvider.Dispose();
                headerDataProvider = null;
            }
        }
        protected abstract TNativeContentView WrapInContainer(VisualElement headerContent);
        protected abstract TNativeItemHeaderModel GetItemHeaderModel(TNativeContentView headerContent);
        protected abstract TNativeItemHeaderModel GetItemHeaderModel(string headerText, ImageSource headerIcon);
        protected abstract TNativeContentView WrapViewContentIntoContainer(VisualElement tabItemContent);
        protected abstract TNativeItemHeaderModel GetHeaderFromItemsSourceWithoutTemplate(int index);
        protected abstract void RaiseListenerChanged(TNativeTabControlItemsChangedListener listener);
        protected abstract TabViewTemplatedViewProviderBase<TNativeContentView> CreateDataProvider(Element parent, DataTemplate contentTemplate, bool isContent);
        public virtual void Dispose() {
            // Unsubscribes from the TabView first so that no collection or property change reaches
            // the cache while it is torn down.
            TabControl.ItemsChanged -= TabItemCollectionChanged;
            TabControl.PropertyChanged -= TabControlChanged;
            foreach(var item in cachedItems) {
                UnsubscribeControllerEvents(item);
                item.Dispose();
            }
            ClearHeaderItemCaches();
            ClearItemCaches();
            dataProvider?.Dispose();
            headerDataProvider?.Dispose();
        }
    }
}
