/*
 * Keeps a control's multi-item selection in step across three places: the owner's SelectedItem,
 * the owner's SelectedItems list, and an internal HashSet used for IsSelected lookups. Select,
 * Deselect, ChangeSelection and Clear edit the set and the owner's list together, then set
 * SelectedItem to the last item of that list and raise the owner's events. In the other direction,
 * handlers for a new SelectedItem, a new SelectedItems list or edits to a notifying list pull
 * those changes into the set. Each write to an owner property sits between Lock and Unlock of its
 * locker, and the matching handler returns while that locker tests true, so the connector skips
 * echoes of its own writes. Only Init and OnSelectedItemsChanged subscribe to a notifying list, so
 * Init must run for a list that already exists to be watched.
 */
using Microsoft.Maui.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
    public class DXMultiSelectionConnector {

        /// <summary>
        /// Supplies the selection state and events; the cancel flag from RaiseSelectionChanging
        /// lets the owner veto a change before anything is written, and AllowDeselectSingleItem
        /// decides whether the last remaining item can be removed.
        /// </summary>
        public interface IOwner {
            bool AllowDeselectSingleItem { get; }
            SelectionMode SelectionMode { get; }
            object SelectedItem { get; set; }
            IList SelectedItems { get; set; }
            void RaiseSelectionChanging(List<object> newItems, List<object> oldItems, out bool cancel);
            void RaiseSelectionChanged(IEnumerable<object> newItems, IEnumerable<object> oldItems);
        }

        IOwner Owner { get; }
        /// <summary>
        /// The owner's list mirrored as a set, so duplicates collapse and IsSelected uses the
        /// items' own equality.
        /// </summary>
        public HashSet<object> SelectedItems { get; } = new HashSet<object>();
        /// <summary>
        /// Separate lockers, so writing one owner property suppresses only that property's handler.
        /// </summary>
        readonly Locker ownerSelectedItemLocker = new();
        readonly Locker ownerSelectedItemsLocker = new();

        public DXMultiSelectionConnector(IOwner owner) {
            Owner = owner;
        }

        /// <summary>
        /// With no list, a new ObservableCollection is assigned under the list locker, so if the
        /// owner reports it back through OnSelectedItemsChanged the reset step is skipped. An
        /// existing notifying list has the handler removed before it is added, so calling Init
        /// twice leaves one subscription.
        /// </summary>
        public void Init() {
            if(Owner.SelectedItems == null) {
                ownerSelectedItemsLocker.Lock();
                Owner.SelectedItems = new ObservableCollection<object>();
                ownerSelectedItemsLocker.Unlock();
            } else {
                if(Owner.SelectedItems is INotifyCollectionChanged vCollection) {
                    vCollection.CollectionChanged -= OnSelectedItemsCollectionChanged;
                    vCollection.CollectionChanged += OnSelectedItemsCollectionChanged;
                }
            }
        }

        /// <summary>
        /// The new value replaces the whole selection in both the set and the list, and null leaves
        /// both empty. Old items are captured before the list is cleared so the event can report
        /// them. Example: list [A, B] and new value C give list [C] and an event with new [C], old
        /// [A, B].
        /// </summary>
        public void OnSelectedItemChanged(object ov, object nv) {
            if(ownerSelectedItemLocker)
                return;
            var oldItems = GetOwnerSelectedItems();
            ClearCore();
            OwnerSelectedItemsClear();
            if(nv != null) {
                SelectCore(nv);
                OwnerSelectedItemsAdd(nv);
            }
            object[] newItems = nv != null ? new object[] { nv } : Array.Empty<object>();
            if(oldItems.Count > 0 || newItems.Length != 0)
                Owner.RaiseSelectionChanged(newItems, oldItems);
        }
        /// <summary>
        /// The subscription moves from the old list to the new one before anything else, so even a
        /// list assigned under the locker gets watched. A null list is replaced with an empty List,
        /// which raises no notifications, and no event is raised on that path.
        /// </summary>
        public void OnSelectedItemsChanged(IList ov, IList nv) {
            if(ov is INotifyCollectionChanged ovCol)
                ovCol.CollectionChanged -= OnSelectedItemsCollectionChanged;
            if(nv is INotifyCollectionChanged nvCol)
                nvCol.CollectionChanged += OnSelectedItemsCollectionChanged;
            if(nv == null) {
                Owner.SelectedItems = new List<object>();
                return;
            }
            if(ownerSelectedItemsLocker)
                return;
            OnSelectedItemsReset();
        }
        /// <summary>
        /// Removals are applied to the set before additions, so a Replace of A by B ends with B
        /// selected. No SelectionChanging is raised here, so direct edits to the list cannot be
        /// cancelled.
        /// </summary>
        void OnSelectedItemsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) {
            if(ownerSelectedItemsLocker)
                return;
            var oldItems = e.OldItems?.Cast<object>().ToArray() ?? Array.Empty<object>();
            var newItems = e.NewItems?.Cast<object>().ToArray() ?? Array.Empty<object>();
            if(oldItems.Length != 0 || newItems.Length != 0) {
                foreach(object item in oldItems)
                    DeselectCore(item);
                foreach(object item in newItems)
                    SelectCore(item);
                OwnerSelectedItemUpdate();
                Owner.RaiseSelectionChanged(newItems, oldItems);
            } else if(e.Action == NotifyCollectionChangedAction.Reset) {
                OnSelectedItemsReset();
            }
        }
        /// <summary>
        /// Rebuilds the set from the owner's list and reports the difference: items only in the
        /// list are passed as new, items only in the previous set as old. Example: set {A, B} and
        /// list [B, C] give set {B, C}, new [C], old [A].
        /// </summary>
        void OnSelectedItemsReset() {
            var newItems = SelectedItems.ToList();
            var oldItems = GetOwnerSelectedItems();
            var rNewItems = newItems.Except(oldItems).ToList();
            var rOldItems = oldItems.Except(newItems).ToList();
            ClearCore();
            foreach(object item in oldItems)
                SelectCore(item);
            OwnerSelectedItemUpdate();
            Owner.RaiseSelectionChanged(rOldItems, rNewItems);
        }

        public bool IsSelected(object item) => SelectedItems.Contains(item);
        public void SelectOrDeselect(object item) {
            if(IsSelected(item))
                Deselect(item, false, force: false);
            else
                Select(item, false);
        }
        public void SetSelected(object item, bool value) {
            if(IsSelected(item) == value)
                return;
            if(value)
                Select(item, false);
            else
                Deselect(item, false, false);
        }
        /// <summary>
        /// In Single mode the item replaces everything in the owner's list, in Multiple it is
        /// added, in None nothing happens; both active modes go through ChangeSelection, so the
        /// owner can cancel.
        /// </summary>
        public void Select(object item, bool checkIsSelected = true) {
            if(checkIsSelected && IsSelected(item))
                return;
            var newItems = new List<object>() { item };
            if(Owner.SelectionMode == SelectionMode.None)
                return;
            if(Owner.SelectionMode == SelectionMode.Single) {
                ChangeSelection(newItems, GetOwnerSelectedItems());
                return;
            }
            if(Owner.SelectionMode == SelectionMode.Multiple) {
                ChangeSelection(newItems, null);
                return;
            }
        }
        /// <summary>
        /// With force, the mode and single-item checks are skipped and SelectionChanging is not
        /// raised, so the removal cannot be vetoed.
        /// </summary>
        public void Deselect(object item, bool checkIsSelected = true, bool force = false) {
            if(checkIsSelected && !IsSelected(item))
                return;
            if(!force) {
                if(Owner.SelectionMode == SelectionMode.None)
                    return;
                if(Owner.SelectedItems.Count == 1 && !Owner.AllowDeselectSingleItem)
                    return;
            }
            var oldItems = new List<object>() { item };
            ChangeSelection(null, oldItems, raiseSelectionChanging: !force);
        }

        /// <summary>
        /// Null lists count as empty. Old items are removed before new ones are added, so replacing
        /// A with A leaves [A]. SelectedItem then becomes the last list item: [A, B] plus C gives
        /// C.
        /// </summary>
        public void ChangeSelection(List<object> newItems, List<object> oldItems, bool raiseSelectionChanging = true, bool raiseSelectionChanged = true) {
            if(newItems == null)
                newItems = new List<object>();
            if(oldItems == null)
                oldItems = new List<object>();
            if(raiseSelectionChanging) {
                Owner.RaiseSelectionChanging(newItems, oldItems, out bool cancel);
                if(cancel)
                    return;
            }
            foreach(var item in oldItems) {
                DeselectCore(item);
                OwnerSelectedItemsRemove(item);
            }
            foreach(var item in newItems) {
                SelectCore(item);
                OwnerSelectedItemsAdd(item);
            }
            OwnerSelectedItemUpdate();
            if(raiseSelectionChanged)
                Owner.RaiseSelectionChanged(newItems, oldItems);
        }
        /// <summary>
        /// Returns at once when the owner's list is empty, even if the set still holds items;
        /// otherwise SelectedItem ends as null.
        /// </summary>
        public void Clear(bool raiseSelectionChanged = true) {
            if(Owner.SelectedItems.Count == 0)
                return;
            var oldItems = GetOwnerSelectedItems();
            var newItems = Array.Empty<object>();
            ClearCore();
            OwnerSelectedItemsClear();
            OwnerSelectedItemUpdate();
            if(raiseSelectionChanged && oldItems.Count > 0)
                Owner.RaiseSelectionChanged(newItems, oldItems);
        }

        void SelectCore(object item) {
            if(SelectedItems.Contains(item))
                return;
            SelectedItems.Add(item);
        }
        void DeselectCore(object item) {
            if(!SelectedItems.Contains(item))
                return;
            SelectedItems.Remove(item);
        }
        void ClearCore() {
            SelectedItems.Clear();
        }

        /// <summary>
        /// Returns a new list, a snapshot that later edits of the owner's list don't change.
        /// </summary>
        List<object> GetOwnerSelectedItems() {
            if(Owner.SelectedItems.Count > 0)
                return Owner.SelectedItems.Cast<object>().ToList();
            return new List<object>();
        }

        /// <summary>
        /// Removes one item at a time from the end; on an ObservableCollection this raises Remove
        /// notifications rather than a Reset.
        /// </summary>
        void OwnerSelectedItemsClear() {
            ownerSelectedItemsLocker.Lock();
            while(Owner.SelectedItems.Count > 0)
                Owner.SelectedItems.RemoveAt(Owner.SelectedItems.Count - 1);
            ownerSelectedItemsLocker.Unlock();
        }
        void OwnerSelectedItemsAdd(object item) {
            ownerSelectedItemsLocker.Lock();
            Owner.SelectedItems.Add(item);
            ownerSelectedItemsLocker.Unlock();
        }
        void OwnerSelectedItemsRemove(object item) {
            ownerSelectedItemsLocker.Lock();
            Owner.SelectedItems.Remove(item);
            ownerSelectedItemsLocker.Unlock();
        }
        void OwnerSelectedItemUpdate() {
            ownerSelectedItemLocker.Lock();
            // Written under its locker, so OnSelectedItemChanged returns early if the owner calls
            // it for this write.
            Owner.SelectedItem = Owner.SelectedItems.Count > 0 ? Owner.SelectedItems[Owner.SelectedItems.Count - 1] : null;
            ownerSelectedItemLocker.Unlock();
        }
    }
}
