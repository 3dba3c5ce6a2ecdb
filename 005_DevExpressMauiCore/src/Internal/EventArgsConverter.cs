/*
 * Translates change notifications from an IBindingList or from INotifyCollectionChanged into
 * DataCollectionChangedEventArgs, so consumers handle a single event shape. The binding-list path
 * builds a matching NotifyCollectionChangedEventArgs itself, reading affected items back from the
 * list by index. The collection path keeps the incoming arguments and only picks the change type.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Maui.Core.Internal {
    public class EventArgsConverter {
        /// <summary>
        /// Item lookups use NewIndex, so the list must already reflect the change when this is
        /// called.
        /// </summary>
        public static DataCollectionChangedEventArgs Convert(ListChangedEventArgs e, IBindingList bindingList) {
            switch (e.ListChangedType) {
                case ListChangedType.ItemChanged:
                    // The changed item is reported as the new item with a null old item, and both
                    // indexes are also passed to the result.
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.ItemChanged, e.NewIndex, e.OldIndex, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, bindingList[e.NewIndex], null, e.NewIndex));
                case ListChangedType.ItemAdded:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Add, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, bindingList[e.NewIndex], e.NewIndex));
                case ListChangedType.ItemDeleted:
                    // The removed item is no longer in the list, so only the index comes from the
                    // event.
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Remove, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new object(), e.NewIndex));
                case ListChangedType.ItemMoved:
                    // The moved item is read at its new position, with NewIndex as the new index
                    // and OldIndex as the old one.
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Move, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, bindingList[e.NewIndex], e.NewIndex, e.OldIndex));
                case ListChangedType.Reset:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Reset, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                // Property descriptor changes mean the item schema changed, so they become
                // StructureChanged rather than a plain Reset.
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.StructureChanged, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                default:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Reset, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }
        /// <summary>
        /// Each action maps one to one, and the original arguments are passed through unchanged;
        /// unknown actions become Reset.
        /// </summary>
        public static DataCollectionChangedEventArgs Convert(NotifyCollectionChangedEventArgs e) {
            switch (e.Action) {
                case NotifyCollectionChangedAction.Add:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Add, e);
                case NotifyCollectionChangedAction.Remove:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Remove, e);
                case NotifyCollectionChangedAction.Move:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Move, e);
                case NotifyCollectionChangedAction.Replace:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Replace, e);
                case NotifyCollectionChangedAction.Reset:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Reset, e);
                default:
                    return new DataCollectionChangedEventArgs(DataCollectionChangedType.Reset, e);
            }
        }
    }
}
