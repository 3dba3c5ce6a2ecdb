/*
 * Adapts plain lists for binding and works out what element type a list holds.
 * PropertyChangingWeakEventHandler gives its WeakEventHandler base two static delegates: one
 * builds a PropertyChangingEventHandler around OnEvent, and the other detaches that handler from
 * an INotifyPropertyChanging source. BindingListAdapter is built through CreateFromList and wraps
 * an IList. It tracks whether an added row is still pending, so that CancelNew can remove it, and
 * its ITypedList subclass forwards property metadata. EnumerableObservableWrapper keeps a List
 * copy of an enumerable and rebuilds that copy whenever the source reports a collection change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DevExpress.Data.Helpers;
using DevExpress.Data.Utils;

namespace DevExpress.Maui.Core.Internal {
    public class PropertyChangingWeakEventHandler<TOwner> : WeakEventHandler<TOwner, PropertyChangingEventArgs, PropertyChangingEventHandler> where TOwner : class {
        public PropertyChangingWeakEventHandler(TOwner owner, Action<TOwner, object, PropertyChangingEventArgs> onEventAction)
            : base(owner, onEventAction, action, create) {
        }

        /// <summary>
        /// Detaches the base's Handler from the sender, which must implement
        /// INotifyPropertyChanging or the cast throws InvalidCastException.
        /// </summary>
        static Action<WeakEventHandler<TOwner, PropertyChangingEventArgs, PropertyChangingEventHandler>, object> action = (h, o) => ((INotifyPropertyChanging)o).PropertyChanging -= h.Handler;
        static Func<WeakEventHandler<TOwner, PropertyChangingEventArgs, PropertyChangingEventHandler>, PropertyChangingEventHandler> create = new Func<WeakEventHandler<TOwner, PropertyChangingEventArgs, PropertyChangingEventHandler>, PropertyChangingEventHandler>(h => new PropertyChangingEventHandler(h.OnEvent));
    }
    public class BindingListAdapter : BindingListAdapterBase, ICancelAddNew, IListWrapper {
        /// <summary>
        /// Set by AddNewInternal and cleared by CancelNew or EndNew; it is the only thing that lets
        /// CancelNew remove an item.
        /// </summary>
        bool isNewItemRowEditing;
        /// <summary>
        /// Lists that implement ITypedList get the subclass so their own property descriptors stay
        /// visible. The mode passed here always reaches the adapter, so the constructor's Auto
        /// default applies only when the constructor is called directly.
        /// </summary>
        public static BindingListAdapter CreateFromList(System.Collections.IList list, ItemPropertyNotificationMode itemPropertyNotificationMode = ItemPropertyNotificationMode.Manual) {
            if (list is ITypedList)
                return new TypedListBindingListAdapter(list, itemPropertyNotificationMode);
            return new BindingListAdapter(list, itemPropertyNotificationMode);
        }
        
        internal BindingListAdapter(System.Collections.IList source, ItemPropertyNotificationMode itemPropertyNotificationMode = ItemPropertyNotificationMode.Auto)
            : base(source, itemPropertyNotificationMode) {
        }
        protected override void AddNewInternal() {
            isNewItemRowEditing = true;
        }
        /// <summary>
        /// Removes the item only while an add is pending; after EndNew, or with no pending add, it
        /// does nothing.
        /// </summary>
        public void CancelNew(int itemIndex) {
            if (isNewItemRowEditing) {
                RemoveAt(itemIndex);
                isNewItemRowEditing = false;
            }
        }
        /// <summary>
        /// Commits by clearing the flag only; itemIndex is not used, so any index ends the pending
        /// add.
        /// </summary>
        public void EndNew(int itemIndex) {
            isNewItemRowEditing = false;
        }

        Type IListWrapper.WrappedListType {
            get { return source.GetType(); }
        }
    }
    public class TypedListBindingListAdapter : BindingListAdapter, ITypedList {
        ITypedList TypedList { get { return (ITypedList)source; } }
        public TypedListBindingListAdapter(System.Collections.IList source, ItemPropertyNotificationMode itemPropertyNotificationMode = ItemPropertyNotificationMode.Manual)
            : base(source, itemPropertyNotificationMode) {
            if (!(source is ITypedList))
                throw new ArgumentException("source is not ITypedList.");
        }
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) {
            return TypedList.GetItemProperties(listAccessors);
        }
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) {
            return TypedList.GetListName(listAccessors);
        }
    }

    class ListDataControllerHelper {
        /// <summary>
        /// Prefers the indexer's type and falls back to the generic argument of IList&lt;T&gt; or
        /// IEnumerable&lt;T&gt;, treating object as no answer at both steps. The flag is set
        /// whenever the fallback runs, even when it also finds nothing and null is returned.
        /// </summary>
        public static Type GetRowType(Type listType, out bool isGenericIListRowType) {
            isGenericIListRowType = false;
            Type rowType = GetIndexerPropertyType(listType);
            if (rowType == null) {
                rowType = GetGenericIListType(listType);
                isGenericIListRowType = true;
            }
            return rowType;
        }
        static Type GetIndexerPropertyType(Type listType) {
            var indexer = TypeHelper.GetIndexerProperty(listType);
            if (indexer?.PropertyType == typeof(object))
                return null;
            return indexer?.PropertyType;
        }
        static Type GetGenericIListType(Type listType) {
            Type rowType = GetGenericIListTypeArgument(listType);
            if (rowType == typeof(object))
                rowType = null;
            return rowType;
        }
        static System.Type GetGenericIListTypeArgument(System.Type elementType) {
            return DevExpress.Data.Utils.TypeHelper.GetSingleGenericArgumentType(elementType, typeof(IList<>))
                ?? DevExpress.Data.Utils.TypeHelper.GetSingleGenericArgumentType(elementType, typeof(IEnumerable<>));
        }
    }

    internal class EnumerableObservableWrapper<T> : List<T>, INotifyCollectionChanged, IWeakEventListener {
        readonly System.Collections.IEnumerable enumerable;
        public EnumerableObservableWrapper(System.Collections.IEnumerable enumerable) {
            this.enumerable = enumerable;
            // Only sources that raise CollectionChanged are followed; any other enumerable is
            // copied once and never refreshed.
            if(enumerable is INotifyCollectionChanged)
                CollectionChangedEventManager.AddListener((INotifyCollectionChanged)enumerable, this);
            Repopulate();
        }
        /// <summary>
        /// The foreach casts each element to T, so an element of another type throws
        /// InvalidCastException.
        /// </summary>
        void Repopulate() {
            this.Clear();
            foreach(T item in enumerable)
                this.Add(item);
        }

        void OnInnerCollectionChanged(NotifyCollectionChangedEventArgs e) {
            // Rebuilds before raising so handlers already see the new contents; the source's event
            // args are passed on unchanged, so their indexes refer to the source, whose
            // enumeration order the copy follows.
            Repopulate();
            if(CollectionChanged != null)
                CollectionChanged(this, e);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        bool IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e) {
            if(managerType == typeof(CollectionChangedEventManager)) {
                OnInnerCollectionChanged((NotifyCollectionChangedEventArgs)e);
                return true;
            }
            return false;
        }
    }
}
