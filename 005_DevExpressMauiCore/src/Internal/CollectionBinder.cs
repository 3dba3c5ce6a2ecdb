/*
 * Keeps one collection mirrored from another by replaying change notifications. Synchronizer
 * applies a NotifyCollectionChangedEventArgs to a target list by position, converting each new
 * item, and rebuilds the target from the source for Reset or any other action it doesn't handle
 * step by step. CollectionBinderOneWay subscribes to the source's CollectionChanged and calls a
 * sync delegate for each change, holding either side strongly or through a WeakReference and
 * detaching itself once a weakly held side has been collected. CollectionBinderTwoWay joins two
 * one-way binders in opposite directions that share a pair of CollectionLocker flags, so a change
 * written into one list is not echoed back. The public Bind helpers can fill the target first,
 * then return an IDisposable whose Dispose stops the mirroring.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DevExpress.Data.Utils;

namespace DevExpress.Maui.Core.Internal;
public static class CollectionBinder {
    /// <summary>
    /// Receives the live source and target, already resolved from any weak references, plus the
    /// source's change args; the Bind helpers build it from Synchronizer.Sync with a cast of each
    /// object.
    /// </summary>
    public delegate void SyncDelegate(object from, object to, NotifyCollectionChangedEventArgs e);

    /// <summary>
    /// Assumes the target already matches the source item for item, so the indexes in the change
    /// args can be applied to the target directly.
    /// </summary>
    public class Synchronizer {
        /// <summary>
        /// Clears the target, then appends convert of each source item in enumeration order; used
        /// both for the initial fill and as the fallback for actions without an incremental path.
        /// </summary>
        public static void Reset(IEnumerable source, IList target, Func<object, object> convert) {
            target.Clear();
            foreach(var item in source) {
                target.Add(convert(item));
            }
        }
        /// <summary>
        /// The foreach casts each source item to TSource, so a source item of another type throws
        /// InvalidCastException.
        /// </summary>
        public static void Reset<TSource, TTarget>(IEnumerable source, IList<TTarget> target, Func<TSource, TTarget> convert) {
            target.Clear();
            foreach(TSource item in source) {
                target.Add(convert(item));
            }
        }
        /// <summary>
        /// Reset, and any action not listed, falls through to a full rebuild from the source's
        /// current contents, which is why source is passed even though the incremental cases read
        /// only e.
        /// </summary>
        public static void Sync(IEnumerable source, IList target, Func<object, object> convert, NotifyCollectionChangedEventArgs e) {
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    Add(target, convert, e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    Remove(target, e);
                    break;
                case NotifyCollectionChangedAction.Move:
                    Move(target, e);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    Replace(target, convert, e);
                    break;
                default:
                    Reset(source, target, convert);
                    break;
            }
        }
        public static void Sync<TSource, TTarget>(IEnumerable source, IList<TTarget> target, Func<TSource, TTarget> convert, NotifyCollectionChangedEventArgs e) {
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    Add(target, convert, e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    Remove(target, e);
                    break;
                case NotifyCollectionChangedAction.Move:
                    Move(target, e);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    Replace(target, convert, e);
                    break;
                default:
                    Reset(source, target, convert);
                    break;
            }
        }
        /// <summary>
        /// Inserts the converted new items at consecutive positions starting at NewStartingIndex;
        /// for example, a start of 3 with two items puts them at 3 and 4, matching where the source
        /// placed them.
        /// </summary>
        static void Add(IList target, Func<object, object> convert, NotifyCollectionChangedEventArgs e) {
            int i = e.NewStartingIndex;
            foreach(var item in e.NewItems) {
                target.Insert(i, convert(item));
                i++;
            }
        }
        static void Add<TSource, TTarget>(IList<TTarget> target, Func<TSource, TTarget> convert, NotifyCollectionChangedEventArgs e) {
            int i = e.NewStartingIndex;
            foreach(TSource item in e.NewItems) {
                target.Insert(i, convert(item));
                i++;
            }
        }
        /// <summary>
        /// Removes the old range from its last index down to OldStartingIndex; for example, a start
        /// of 2 with three old items removes 4, then 3, then 2, so each RemoveAt hits an index that
        /// earlier removals have not shifted. Only the number of OldItems is used, not their
        /// values.
        /// </summary>
        static void Remove(IList target, NotifyCollectionChangedEventArgs e) {
            int i = e.OldStartingIndex + e.OldItems.Count - 1;
            int count = e.OldItems.Count;
            while(--count >= 0) {
                target.RemoveAt(i);
                i--;
            }
        }
        static void Remove<TTarget>(IList<TTarget> target, NotifyCollectionChangedEventArgs e) {
            int i = e.OldStartingIndex + e.OldItems.Count - 1;
            int count = e.OldItems.Count;
            while(--count >= 0) {
                target.RemoveAt(i);
                i--;
            }
        }
        /// <summary>
        /// Moves one item: it is read at OldStartingIndex, removed, then reinserted at
        /// NewStartingIndex, which the args give as its position after the move.
        /// </summary>
        static void Move(IList target, NotifyCollectionChangedEventArgs e) {
            object value = target[e.OldStartingIndex];
            target.RemoveAt(e.OldStartingIndex);
            target.Insert(e.NewStartingIndex, value);
        }
        static void Move<TTarget>(IList<TTarget> target, NotifyCollectionChangedEventArgs e) {
            // An ObservableCollection target uses its own Move, so its listeners get a single Move
            // notification instead of a Remove followed by an Add.
            if(target is ObservableCollection<TTarget> observable) {
                observable.Move(e.OldStartingIndex, e.NewStartingIndex);
            } else {
                var value = target[e.OldStartingIndex];
                target.RemoveAt(e.OldStartingIndex);
                target.Insert(e.NewStartingIndex, value);
            }
        }
        /// <summary>
        /// Only the first new item is converted and written, at NewStartingIndex, overwriting
        /// whatever the target held there.
        /// </summary>
        static void Replace(IList target, Func<object, object> convert, NotifyCollectionChangedEventArgs e) {
            target[e.NewStartingIndex] = convert(e.NewItems[0]);
        }
        static void Replace<TSource, TTarget>(IList<TTarget> target, Func<TSource, TTarget> convert, NotifyCollectionChangedEventArgs e) {
            target[e.NewStartingIndex] = convert((TSource)e.NewItems[0]);
        }
    }
    /// <summary>
    /// A flag guarding one side of a binding; while it is set, callers that check it skip their
    /// work.
    /// </summary>
    class CollectionLocker {
        bool locked;
        public void DoIfNotLocked(Action action) {
            if(locked == false)
                action();
        }
        /// <summary>
        /// The flag is cleared in finally, so an exception thrown by the action does not leave the
        /// side locked.
        /// </summary>
        public void DoLockedAction(Action action) {
            locked = true;
            try {
                action();
            } finally {
                locked = false;
            }
        }
        /// <summary>
        /// Runs the action while holding this locker, but only if possibleLocked is free; the
        /// binder passes its source-side locker as possibleLocked and calls this on its target-side
        /// locker.
        /// </summary>
        public void DoLockedActionIfNotLocked(CollectionLocker possibleLocked, Action action) {
            possibleLocked.DoIfNotLocked(() => DoLockedAction(action));
        }
    }
    /// <summary>
    /// Pushes each change of the source into the target through sync. Each side is stored either
    /// directly or as a WeakReference, depending on its flag, so the binding need not keep that
    /// object alive.
    /// </summary>
    class CollectionBinderOneWay : IDisposable {
        readonly object source;
        readonly object target;
        readonly bool weakSource;
        readonly bool weakTarget;
        readonly SyncDelegate sync;
        /// <summary>
        /// The source locker is held while the reverse binder is writing into this binder's source;
        /// the target locker is held while this binder writes into its target. In a one-way binding
        /// both lockers are private.
        /// </summary>
        readonly CollectionLocker doNotProcessSourceCollectionChanged;
        readonly CollectionLocker doNotProcessTargetCollectionChanged;
        /// <summary>
        /// Set only when the source is held weakly, and kept so Unsubscribe can detach the same
        /// handler instance.
        /// </summary>
        WeakEventHandler<CollectionBinderOneWay, NotifyCollectionChangedEventArgs, NotifyCollectionChangedEventHandler> sourceHandler;

        public CollectionBinderOneWay(object source, object target, SyncDelegate sync, bool weakSource, bool weakTarget)
            : this(source, target, sync, weakSource, weakTarget, new CollectionLocker(), new CollectionLocker()) {
        }
        public CollectionBinderOneWay(object source, object target, SyncDelegate sync, bool weakSource, bool weakTarget, CollectionLocker doNotProcessSourceCollectionChanged, CollectionLocker doNotProcessTargetCollectionChanged) {
            // The stored type depends on the flag, so these fields must be read through GetSource
            // and GetTarget.
            this.source = weakSource ? new WeakReference(source) : source;
            this.target = weakTarget ? new WeakReference(target) : target;
            this.sync = sync;
            this.weakSource = weakSource;
            this.weakTarget = weakTarget;
            this.doNotProcessSourceCollectionChanged = doNotProcessSourceCollectionChanged;
            this.doNotProcessTargetCollectionChanged = doNotProcessTargetCollectionChanged;
            // Subscribes at once, so changes are mirrored from construction until Dispose.
            Subscribe();
        }
        public void Dispose() {
            Unsubscribe();
        }
        object GetSource() {
            // Returns null once a weakly held object has been collected.
            return weakSource ? ((WeakReference)source).Target : source;
        }
        object GetTarget() {
            return weakTarget ? ((WeakReference)target).Target : target;
        }
        void Subscribe() {
            var source = GetSource();
            if(source is INotifyCollectionChanged sourceCollection) {
                if(weakSource) {
                    // The weak handler gets a callback into OnSourceCollectionChanged, an action
                    // that detaches wh.Handler from the collection's event, and OnEvent as the
                    // method to subscribe.
                    sourceHandler = new WeakEventHandler<CollectionBinderOneWay, NotifyCollectionChangedEventArgs, NotifyCollectionChangedEventHandler>(this, (x, s, e) => x.OnSourceCollectionChanged(s, e), (wh, o) => ((INotifyCollectionChanged)o).CollectionChanged -= wh.Handler, wh => wh.OnEvent);
                    sourceCollection.CollectionChanged += sourceHandler.Handler;
                } else
                    sourceCollection.CollectionChanged += OnSourceCollectionChanged;
            }
        }
        /// <summary>
        /// If a weak source has already been collected, there is nothing left to detach from. Both
        /// handler forms are removed; removing one that was never added has no effect.
        /// </summary>
        void Unsubscribe() {
            var source = GetSource();
            if(source is INotifyCollectionChanged sourceCollection) {
                if(weakSource && sourceHandler != null) {
                    sourceCollection.CollectionChanged -= sourceHandler.Handler;
                    sourceHandler = null;
                }
                sourceCollection.CollectionChanged -= OnSourceCollectionChanged;
            }
        }
        void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            var source = GetSource();
            var target = GetTarget();
            // With either side gone, the binding has nothing left to sync, so it detaches itself.
            if(source == null || target == null) {
                Dispose();
                return;
            }
            // Syncs only while the source locker is free, holding the target locker during the
            // write. In a two-way binding, the target's resulting CollectionChanged reaches the
            // reverse binder, which finds its own source (this target) locked and does not echo
            // the change back.
            doNotProcessTargetCollectionChanged.DoLockedActionIfNotLocked(doNotProcessSourceCollectionChanged, () => sync(source, target, e));
        }
    }
    /// <summary>
    /// Two one-way binders in opposite directions, sharing one locker per collection with their
    /// roles swapped in the second binder.
    /// </summary>
    class CollectionBinderTwoWay : IDisposable {
        readonly CollectionBinderOneWay sourceToTarget;
        readonly CollectionBinderOneWay targetToSource;

        public CollectionBinderTwoWay(object source, object target, SyncDelegate fromSourceToTarget, SyncDelegate fromTargetToSource, bool weakSource, bool weakTarget) {
            var doNotProcessSourceCollectionChanged = new CollectionLocker();
            var doNotProcessTargetCollectionChanged = new CollectionLocker();
            sourceToTarget = new CollectionBinderOneWay(source, target, fromSourceToTarget, weakSource, weakTarget, doNotProcessSourceCollectionChanged, doNotProcessTargetCollectionChanged);
            // The swapped lockers make this binder's target locker the first binder's source
            // locker and the reverse, which is what stops a change from bouncing between the two
            // lists.
            targetToSource = new CollectionBinderOneWay(target, source, fromTargetToSource, weakTarget, weakSource, doNotProcessTargetCollectionChanged, doNotProcessSourceCollectionChanged);
        }

        /// <summary>
        /// Disposing detaches both directions.
        /// </summary>
        public void Dispose() {
            sourceToTarget.Dispose();
            targetToSource.Dispose();
        }
    }

    /// <summary>
    /// Low-level entry point: the caller supplies the sync delegate and both weak flags, and
    /// disposing the result stops the mirroring.
    /// </summary>
    public static IDisposable BindOneWayCore(object source, object target, SyncDelegate fromSourceToTarget, bool weakSource, bool weakTarget) {
        return new CollectionBinderOneWay(source, target, fromSourceToTarget, weakSource, weakTarget);
    }
    public static IDisposable BindTwoWayCore(object source, object target, SyncDelegate fromSourceToTarget, SyncDelegate fromTargetToSource, bool weakSource, bool weakTarget) {
        return new CollectionBinderTwoWay(source, target, fromSourceToTarget, fromTargetToSource, weakSource, weakTarget);
    }

    /// <summary>
    /// With resetTarget set, the target is first filled from the source so their indexes line up
    /// before incremental syncing starts; with it cleared, the caller must make sure they already
    /// match. The target is always held strongly here; only the source can be weak.
    /// </summary>
    public static IDisposable BindOneWay(IEnumerable source, IList target, Func<object, object> convert, bool resetTarget = true, bool weakSource = false) {
        if(resetTarget)
            Synchronizer.Reset(source, target, convert);
        return BindOneWayCore(source, target, (from, to, e) => Synchronizer.Sync((IEnumerable)from, (IList)to, convert, e), weakSource, false);
    }
    /// <summary>
    /// Typed target with an untyped source: each source item reaches convert as object.
    /// </summary>
    public static IDisposable BindOneWay<TTarget>(IEnumerable source, IList<TTarget> target, Func<object, TTarget> convert, bool resetTarget = true, bool weakSource = false) {
        if(resetTarget)
            Synchronizer.Reset<object, TTarget>(source, target, convert);
        return BindOneWayCore(source, target, (from, to, e) => Synchronizer.Sync<object, TTarget>((IEnumerable)from, (IList<TTarget>)to, convert, e), weakSource, false);
    }
    public static IDisposable BindOneWay<TSource, TTarget>(IEnumerable<TSource> source, IList<TTarget> target, Func<TSource, TTarget> convert, bool resetTarget = true, bool weakSource = false) {
        if(resetTarget)
            Synchronizer.Reset(source, target, convert);
        return BindOneWayCore(source, target, (from, to, e) => Synchronizer.Sync((IEnumerable<TSource>)from, (IList<TTarget>)to, convert, e), weakSource, false);
    }
    /// <summary>
    /// Only the target is reset, so the source's contents win at the start; after that, changes in
    /// either list are replayed into the other through convert or convertBack.
    /// </summary>
    public static IDisposable BindTwoWay(IList source, IList target, Func<object, object> convert, Func<object, object> convertBack, bool resetTarget = true, bool weakSource = false) {
        if(resetTarget)
            Synchronizer.Reset(source, target, convert);
        return BindTwoWayCore(source, target, (from, to, e) => Synchronizer.Sync((IList)from, (IList)to, convert, e), (from, to, e) => Synchronizer.Sync((IList)from, (IList)to, convertBack, e), weakSource, false);
    }
    public static IDisposable BindTwoWay<TTarget>(IList source, IList<TTarget> target, Func<object, TTarget> convert, Func<TTarget, object> convertBack, bool resetTarget = true, bool weakSource = false) {
        if(resetTarget)
            Synchronizer.Reset<object, TTarget>(source, target, convert);
        // The reverse direction uses the untyped Sync and wraps convertBack with a cast of each
        // item to TTarget.
        return BindTwoWayCore(source, target, (from, to, e) => Synchronizer.Sync<object, TTarget>((IEnumerable)from, (IList<TTarget>)to, convert, e), (from, to, e) => Synchronizer.Sync((IList<TTarget>)from, (IList)to, x => convertBack((TTarget)x), e), weakSource, false);
    }
    public static IDisposable BindTwoWay<TSource, TTarget>(IList<TSource> source, IList<TTarget> target, Func<TSource, TTarget> convert, Func<TTarget, TSource> convertBack, bool resetTarget = true, bool weakSource = false) {
        if(resetTarget)
            Synchronizer.Reset(source, target, convert);
        return BindTwoWayCore(source, target, (from, to, e) => Synchronizer.Sync<TSource, TTarget>((IList<TSource>)from, (IList<TTarget>)to, convert, e), (from, to, e) => Synchronizer.Sync<TTarget, TSource>((IList<TTarget>)from, (IList<TSource>)to, convertBack, e), weakSource, false);
    }
}
