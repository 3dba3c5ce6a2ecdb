/*
 * Gives indexed, counted access and change notifications over any IEnumerable. Setting Collection
 * picks an accessor for reads (IList, ICollection, plain enumeration, or an empty null accessor)
 * and a strategy that feeds the source's change events into the wrapper, then works out the item
 * type and raises Reset. BindingList events are translated into collection-changed args,
 * INotifyCollectionChanged events are forwarded as they are, and other collections raise nothing
 * further. Accessors built on BaseAccessor answer by enumerating from the start each time.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;

namespace DevExpress.Maui.Core.Internal;
public class CollectionWrapper {
    /// <summary>
    /// Feeds the current collection's change events into RaiseCollectionChanged; it is replaced
    /// each time Collection changes.
    /// </summary>
    ICollectionWrapperStrategy strategy;
    IListAccessor accessor;
    IEnumerable enumerable;
    Type? itemType;

    public IEnumerable Collection {
        get { return enumerable; }
        // Setting the same instance does nothing and raises nothing. Otherwise the accessor,
        // strategy and item type are rebuilt before Reset is raised, so handlers already read the
        // new collection through Count and the indexer.
        set {
            if(ReferenceEquals(value, enumerable))
                return;
            enumerable = value;

            UpdateAccessor();
            UpdateStrategy();
            UpdateItemType();

            RaiseCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
    public object this[int index] {
        get { return accessor[index]; }
    }
    public int Count {
        get { return accessor.Count; }
    }
    public Type ItemType {
        get {
            // When no type is cached, the first item's runtime type is cached. An empty collection
            // returns UndefinedItemType without caching, so a later call can still find a real
            // type once items appear.
            if(itemType == null) {
                var firstItem = enumerable?.Cast<object>().FirstOrDefault();
                if(firstItem != null)
                    itemType = firstItem.GetType();
                else
                    return typeof(UndefinedItemType);
            }
            return itemType;
        }
        private set {
            itemType = value;
        }
    }

    public event NotifyCollectionChangedEventHandler CollectionChanged;


    public CollectionWrapper() {
        accessor = NullAccessor.Instance;
    }


    /// <summary>
    /// Returns the first item whose memberName property equals value by object.Equals. If reading
    /// the property fails on any item, the search stops and returns null instead of skipping that
    /// item. A null value or an empty name also yields null.
    /// </summary>
    public object? ItemByValue(string memberName, object value) {
        if(enumerable == null || value == null || string.IsNullOrEmpty(memberName))
            return null;

            foreach(var lookupItem in enumerable) {
                if(!ReflectionUtils.TryGetPropertyValue(lookupItem, memberName, out var lookupValue))
                    return null;

                if(Equals(lookupValue, value))
                    return lookupItem;
            }

            return null;
    }
    public int IndexOf(object value) {
        return accessor.IndexOf(value);
    }

    /// <summary>
    /// The old strategy detaches before the new one attaches, so the previous collection stops
    /// raising events through this wrapper. A null collection gets the default strategy, which
    /// listens to nothing.
    /// </summary>
    void UpdateStrategy() {
        strategy?.Unsubscribe(this);
        strategy = CreateStrategy(enumerable);
        strategy.Subscribe(this);
    }
    void UpdateItemType() {
        // A null collection clears the cached type, so the ItemType getter then reports
        // UndefinedItemType.
        if(enumerable == null) {
            ItemType = null!;
            return;
        }
        var type = enumerable.GetType();
        // Arrays give their declared element type; otherwise TypeHelper.GetRowType is tried, and
        // if it yields null, the first item's runtime type is used.
        if(type.IsArray) {
            ItemType = type.GetElementType()!;
        } else {
            var rowType = TypeHelper.GetRowType(type, out var _);
            if(rowType == null) {
                var item = enumerable.Cast<object>().FirstOrDefault();
                if(item != null)
                    rowType = item.GetType();
            }
            ItemType = rowType!;
        }
    }
    void UpdateAccessor() {
        accessor = CreateAccessor(enumerable);
    }

    /// <summary>
    /// IBindingList is checked first, so a list that also implements INotifyCollectionChanged is
    /// followed only through ListChanged.
    /// </summary>
    ICollectionWrapperStrategy CreateStrategy(IEnumerable? enumerable) {
        if(enumerable is IBindingList bindingList)
            return new BindingListWrapperStrategy(bindingList);
        if(enumerable is INotifyCollectionChanged notifyCollection)
            return new NotifyCollectionChangedWrapperStrategy(notifyCollection);
        return new DefaultCollectionWrapperStrategy();
    }
    /// <summary>
    /// IList is checked before ICollection, so indexed lists get ListAccessor rather than an
    /// enumerating accessor.
    /// </summary>
    IListAccessor CreateAccessor(IEnumerable? enumerable) {
        if(enumerable == null)
            return NullAccessor.Instance;
        if(enumerable is IList list)
            return new ListAccessor(list);
        if(enumerable is ICollection collection)
            return new CollectionAccessor(collection);
        return new DefaultAccessor(enumerable);
    }
    internal void RaiseCollectionChanged(NotifyCollectionChangedEventArgs args) {
        CollectionChanged?.Invoke(this, args);

    }
}
/// <summary>
/// Used for plain enumerables with no change events, so only setting Collection raises a
/// notification.
/// </summary>
class DefaultCollectionWrapperStrategy : ICollectionWrapperStrategy {
    public void Subscribe(CollectionWrapper wrapper) {

    }

    public void Unsubscribe(CollectionWrapper wrapper) {

    }
}
/// <summary>
/// Passes the collection's own event args through the wrapper unchanged.
/// </summary>
class NotifyCollectionChangedWrapperStrategy : ICollectionWrapperStrategy {
    INotifyCollectionChanged collection;
    CollectionWrapper? wrapper;

    public NotifyCollectionChangedWrapperStrategy(INotifyCollectionChanged collection) {
        this.collection = collection;
    }


    public void Subscribe(CollectionWrapper wrapper) {
        this.wrapper = wrapper;

        collection.CollectionChanged += OnCollectionChanged;
    }
    void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
        wrapper!.RaiseCollectionChanged(e);
    }

    public void Unsubscribe(CollectionWrapper wrapper) {
            this.wrapper = null;

        collection.CollectionChanged -= OnCollectionChanged;
    }
}
class BindingListWrapperStrategy : ICollectionWrapperStrategy {
    IBindingList bindingList;
    CollectionWrapper? wrapper;

    public BindingListWrapperStrategy(IBindingList bindingList) {
        this.bindingList = bindingList;
    }


    public void Subscribe(CollectionWrapper wrapper) {
        this.wrapper = wrapper;

        bindingList.ListChanged += OnListChanged;
    }
    void OnListChanged(object sender, ListChangedEventArgs e) {
        wrapper!.RaiseCollectionChanged(ConvertListChangedArgsToCollectionChangedEventArgs(e));
    }

    public void Unsubscribe(CollectionWrapper wrapper) {
            this.wrapper = null;

        bindingList.ListChanged -= OnListChanged;
    }

    /// <summary>
    /// ItemAdded becomes Add with the item now at NewIndex; ItemDeleted becomes Remove with a null
    /// item, since the deleted item can no longer be read; ItemMoved becomes Move from OldIndex to
    /// NewIndex; Reset stays Reset; any other type, such as ItemChanged, becomes Replace of the
    /// item at NewIndex with a null old item.
    /// </summary>
    NotifyCollectionChangedEventArgs ConvertListChangedArgsToCollectionChangedEventArgs(ListChangedEventArgs e) {
        switch(e.ListChangedType) {
            case ListChangedType.ItemAdded:
                return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, bindingList[e.NewIndex], e.NewIndex);
            case ListChangedType.ItemDeleted:
                return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, (object?)null, e.NewIndex);
            case ListChangedType.ItemMoved:
                return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, bindingList[e.NewIndex], e.NewIndex, e.OldIndex);
            case ListChangedType.Reset:
                return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            default:
                return new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, bindingList[e.NewIndex], null!, e.NewIndex);
        }
    }
}

/// <summary>
/// An empty view used while no collection is set: Count 0, every index null, IndexOf -1. A single
/// instance is created lazily.
/// </summary>
class NullAccessor : IListAccessor {
    static NullAccessor instance;
    public static NullAccessor Instance {
        get {
            if(instance == null)
                instance = new NullAccessor();
            return instance;
        }
    }

    public object? this[int index] {
        get { return null; }
    }
    public int Count {
        get { return 0; }
    }

    NullAccessor() {
    }


    public int IndexOf(object value) {
        return -1;
    }
}
/// <summary>
/// Answers every query by enumerating the source from the start, so each call costs time linear in
/// the position or in the size.
/// </summary>
class BaseAccessor<T> : IListAccessor
    where T : IEnumerable {
    protected T source;

    public BaseAccessor(T collection) {
        if(collection == null)
            throw new ArgumentNullException(nameof(collection));
        source = collection;
    }

    /// <summary>
    /// Steps forward until index reaches 0. For example, index 2 moves to the first item (index
    /// drops to 1), then the second (drops to 0), then the third, and returns it. A negative index,
    /// or one past the end, returns null.
    /// </summary>
    public virtual object? this[int index] {
        get {
            var enumerator = source.GetEnumerator();
            bool hasItem;
            for(; (hasItem = enumerator.MoveNext()) && index > 0; index--)
                ;
            if(!hasItem || index != 0)
                return null;
            return enumerator.Current;
        }
    }
    /// <summary>
    /// The checked block throws OverflowException if the item count passes int.MaxValue.
    /// </summary>
    public virtual int Count {
        get {
            int count = 0;
            var enumerator = source.GetEnumerator();
            while(enumerator.MoveNext())
                checked { count++; }
            return count;
        }
    }


    /// <summary>
    /// Compares with object.Equals, so null matches a null item; the enumerator is disposed even
    /// when the search returns early.
    /// </summary>
    public virtual int IndexOf(object value) {
        int i = 0;
        var enumerator = source.GetEnumerator();
        try {
            while(enumerator.MoveNext()) {
                if(Equals(enumerator.Current, value))
                    return i;
                i++;
            }
        } finally {
            if(enumerator is IDisposable)
                ((IDisposable)enumerator).Dispose();
        }
        return -1;
    }
}
class DefaultAccessor : BaseAccessor<IEnumerable> {
    public DefaultAccessor(IEnumerable enumerable)
        : base(enumerable) {
    }
}
class CollectionAccessor : BaseAccessor<ICollection> {
    public CollectionAccessor(ICollection collection)
        : base(collection) {
    }

    /// <summary>
    /// Reads Count from the collection itself instead of enumerating it; the indexer and IndexOf
    /// still enumerate.
    /// </summary>
    public override int Count {
        get {
            return source.Count;
        }
    }
}
