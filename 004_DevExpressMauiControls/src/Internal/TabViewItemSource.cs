/*
 * Wraps an items source and republishes its change notifications as a single CollectionChanged
 * event. INotifyCollectionChanged events are forwarded as they are. IBindingList ListChanged
 * events are translated by EventArgsConverter into matching collection-change arguments.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Maui.Controls.Internal {
    class EventArgsConverter {
        public static NotifyCollectionChangedEventArgs Convert(ListChangedEventArgs e, IBindingList bindingList) {
            // ItemDeleted becomes Remove with a null item because the deleted item is no longer in
            // the list, and NewIndex carries the deleted position.
            switch(e.ListChangedType) {
                case ListChangedType.ItemAdded:
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, bindingList[e.NewIndex], e.NewIndex);
                case ListChangedType.ItemDeleted:
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, null, e.NewIndex);
                case ListChangedType.ItemMoved:
                    // Uses the item now at the new index, together with the new and old positions.
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, bindingList[e.NewIndex], e.NewIndex, e.OldIndex);
                case ListChangedType.Reset:
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
                default:
                    // Every other change type is reported as a Replace of the item at NewIndex,
                    // with null as the old item.
                    return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, bindingList[e.NewIndex], null, e.NewIndex);
            }
        }
    }
    class TabViewItemsSource {
        NotifyCollectionChangedEventHandler onCollectionChanged;
        public IEnumerable List { get; private set; }
        public event NotifyCollectionChangedEventHandler CollectionChanged {
            add {
                onCollectionChanged += value;
            }
            remove {
                onCollectionChanged -= value;
            }
        }
        public TabViewItemsSource(IEnumerable dataSource = null) {
            UpdateDataSource(dataSource);
        }
        public void UpdateDataSource(IEnumerable dataSource) {
            // Assigning the same source again is ignored, so its events are not subscribed twice.
            if(List == dataSource)
                return;
            // Detaching from the old source first stops it from raising events through this
            // wrapper after the switch.
            UnsubscribeDataSourceEvents();
            List = dataSource;
            SubscribeDataSourceEvents();
        }
        protected virtual void RaiseCollectionChanged(NotifyCollectionChangedEventArgs e) {
            if(onCollectionChanged != null)
                onCollectionChanged(this, e);
        }

        void SubscribeDataSourceEvents() {
            // A source that implements both interfaces is subscribed through both handlers.
            if(List is INotifyCollectionChanged notifyCollection)
                notifyCollection.CollectionChanged += OnDataSourceCollectionChanged;
            if(List is IBindingList bindingList)
                bindingList.ListChanged += OnDataSourceCollectionChanged;
        }

        void UnsubscribeDataSourceEvents() {
            if(List is INotifyCollectionChanged notifyCollection)
                notifyCollection.CollectionChanged -= OnDataSourceCollectionChanged;
            if(List is IBindingList bindingList)
                bindingList.ListChanged -= OnDataSourceCollectionChanged;
        }
        void OnDataSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            RaiseCollectionChanged(e);
        }
        void OnDataSourceCollectionChanged(object sender, ListChangedEventArgs e) {
            var list = sender as IBindingList;
            // A ListChanged event from a sender that is not an IBindingList is dropped.
            if(list != null)
                RaiseCollectionChanged(EventArgsConverter.Convert(e, list));
        }
    }
}
