/*
 * Keeps a multi-select chip group in step with two bindable views of its selection, the selected
 * items and the selected indexes. A private list of selection records (chip, position, item) is
 * the working state. Chip add, remove, move, replace, reset and toggle events edit those records
 * inside MakeSelectionChanges, and ApplyChangesFromSelectionRecords then pushes them back onto
 * chip IsSelected flags, SelectedChips, both bound lists and a selection-changed notification.
 * Edits made from outside to either bound list arrive through a CollectionWrapper and go through
 * the same records. Selections that name chips which do not exist yet are parked in pending lists
 * until OnChipAdded can apply them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors {
    public class FilterChipGroup : SelectableChipGroup {
        static readonly BPRegistrar<FilterChipGroup> builder = new BPRegistrar<FilterChipGroup>();

        /// <summary>
        /// Two-way binding of the list object itself; changing it re-points
        /// selectedItemsCollectionWrapper so element edits in the new list are observed.
        /// </summary>
        public static readonly BindableProperty SelectedItemsProperty =
            builder.Create(nameof(SelectedItems), defaultValue: default(IList),
                (x, ov, nv) => x.OnSelectedItemsChanged(), null, null, BindingMode.TwoWay);

        public static readonly BindableProperty SelectedIndexesProperty =
            builder.Create(nameof(SelectedIndexes), defaultValue: default(IList<int>),
                (x, ov, nv) => x.OnSelectedIndexesChanged(), null, null, BindingMode.TwoWay);
        internal static void Init() { }

        /// <summary>
        /// Copies newSelected into a pending list, creating that list first when the field is null;
        /// the ref lets the caller's field receive the new list.
        /// </summary>
        static void UpdatePendingsWithValues(ref IList oldSelected, IList newSelected) {
            oldSelected ??= new List<object>();
            UpdateWithValues(oldSelected, newSelected);
        }
        static void UpdatePendingsWithValues(ref IList<int> oldSelected, IList<int> newSelected) {
            oldSelected ??= new List<int>();
            UpdateWithValues(oldSelected, newSelected);
        }
        /// <summary>
        /// Makes oldSelected hold exactly newSelected in place, so a bound instance stays the same
        /// object and only raises element changes. Example: old [5,7,9], new [7]; inserting gives
        /// [7,5,7,9], then positions 3 down to 1 are removed, leaving [7]. It returns early when
        /// the contents already match, which avoids change events.
        /// </summary>
        static void UpdateWithValues(IList oldSelected, IList newSelected) {
            if(oldSelected == null) { return; }
            if(oldSelected.Cast<object>().SequenceEqual(newSelected.Cast<object>())) { return;  }
            for(int i = 0; i < newSelected.Count; i++) {
                oldSelected.Insert(i, newSelected[i]);
            }
            for(int i = oldSelected.Count - 1; i >= newSelected.Count; i--) {
                oldSelected.RemoveAt(i);
            }
        }
        /// <summary>
        /// Same in-place rewrite as the non-generic overload, but with no early return when the
        /// contents already match, so every call edits the list.
        /// </summary>
        static void UpdateWithValues(IList<int> oldSelected, IList<int> newSelected) {
            if(oldSelected == null) { return; }
            for(int i = 0; i < newSelected.Count; i++) {
                oldSelected.Insert(i, newSelected[i]);
            }
            for(int i = oldSelected.Count - 1; i >= newSelected.Count; i--) {
                oldSelected.RemoveAt(i);
            }
        }

        public IList SelectedItems {
            get { return (IList)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }
        public IList<int> SelectedIndexes {
            get { return (IList<int>)GetValue(SelectedIndexesProperty); }
            set { SetValue(SelectedIndexesProperty, value); }
        }
        /// <summary>
        /// Rebuilt by ApplyChangesFromSelectionRecords in chip order; callers get a read-only view
        /// of that same list.
        /// </summary>
        public IReadOnlyList<Chip> SelectedChips => selectedChips;

        readonly CollectionWrapper selectedItemsCollectionWrapper;
        readonly CollectionWrapper selectedIndexesCollectionWrapper;
        /// <summary>
        /// Working selection state; record positions are shifted by the chip add, remove and move
        /// handlers so they keep matching Chips.
        /// </summary>
        readonly SelectionRecords selectionRecords;
        protected List<Chip> selectedChips;
        /// <summary>
        /// Items or indexes that were requested before a matching chip existed; OnChipAdded takes
        /// entries out as chips arrive and resets the field to null once it is empty.
        /// </summary>
        IList pendingSelectedItems;
        IList<int> pendingSelectedIndexes;

        /// <summary>
        /// The wrappers are created before the two list properties are assigned, because each
        /// assignment runs a property-changed callback that sets the wrapper's Collection. The
        /// handlers are attached last, so the initial empty BindingLists raise no selection work.
        /// </summary>
        public FilterChipGroup() {
            selectedChips = new List<Chip>();
            selectionRecords = new SelectionRecords();
            selectedItemsCollectionWrapper = new CollectionWrapper();
            selectedIndexesCollectionWrapper = new CollectionWrapper();
            SelectedIndexes = new BindingList<int>();
            SelectedItems = new BindingList<object>();
            selectedItemsCollectionWrapper.CollectionChanged += OnSelectedItemsCollectionChanged;
            selectedIndexesCollectionWrapper.CollectionChanged += OnSelectedIndexesCollectionChanged;
        }

        /// <summary>
        /// Chips in this group show the check icon so their selected state is visible.
        /// </summary>
        protected override Chip GenerateChipFromData(object item) {
            var chip = base.GenerateChipFromData(item);
            chip.IsCheckIconVisible = true;
            return chip;
        }

        /// <summary>
        /// Applies any pending index or item that matches the new chip. It then shifts every record
        /// at or after the insertion point up by one and, if the chip is selected, adds its record.
        /// Example: records at 0 and 2, unselected chip inserted at 1, so the record at 2 becomes
        /// 3.
        /// </summary>
        protected override void OnChipAdded(int newIndex) {
            MakeSelectionChanges(() => {
                if(pendingSelectedIndexes != null) {
                    if(pendingSelectedIndexes.Remove(newIndex)) {
                        Chips[newIndex].IsSelected = true;
                        if(pendingSelectedIndexes.Count == 0) {
                            pendingSelectedIndexes = null;
                        }
                    }
                }
                if(pendingSelectedItems != null) {
                    // Items are compared through GetSelectedItem, the same value that is stored in
                    // SelectedItems.
                    if(pendingSelectedItems.Contains(GetSelectedItem(Chips[newIndex]))) {
                        pendingSelectedItems.Remove(GetSelectedItem(Chips[newIndex]));
                        Chips[newIndex].IsSelected = true;
                        if(pendingSelectedItems.Count == 0) {
                            pendingSelectedItems = null;
                        }
                    }
                }
                
                if(Chips[newIndex].IsSelected) {
                    selectionRecords.AddAndUpdateIndexes(GetSelectionRecord(Chips[newIndex]));
                } else {
                    selectionRecords.IncreaseIndexesInRange(new RangeI(newIndex, int.MaxValue));
                }
            });
        }

        /// <summary>
        /// An empty group clears the records, SelectedChips and both bound lists outright.
        /// Otherwise a selected removed chip loses its record and later records shift down. If it
        /// was not selected, records shift down from the removed position. Example: records at 1
        /// and 4, unselected chip 2 removed, so 4 becomes 3.
        /// </summary>
        protected override void OnChipRemoved(int removedIndex, Chip removedChip) {
            MakeSelectionChanges(() => {
                if(Chips.Count == 0) {
                    selectionRecords.Clear();
                    selectedChips.Clear();
                    SelectedIndexes?.Clear();
                    SelectedItems?.Clear();
                    return;
                }
                if(selectionRecords.Contains(it => it.Index == removedIndex)) {
                    selectionRecords.RemoveAndUpdateIndexes(it => it.Index == removedIndex);
                } else {
                    selectionRecords.DecreaseIndexesInRange(new RangeI(removedIndex, int.MaxValue));
                }
            });
        }

        /// <summary>
        /// Rebuilds records from the chips' own IsSelected flags, since a reset leaves no reliable
        /// positions to shift.
        /// </summary>
        protected override void OnChipsReset() {
            MakeSelectionChanges(() => {
                selectionRecords.Clear();
                foreach(var chip in Chips) {
                    if(chip.IsSelected) {
                        selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
                    }
                }
            });
        }

        /// <summary>
        /// Example, move from 1 to 3: records at 2 and 3 drop to 1 and 2, and the moved record,
        /// found before the loop, is set to 3 afterwards so the loop does not shift it. In
        /// SelectedIndexes, the old index is removed and the new one is appended at the end.
        /// </summary>
        protected override void OnChipMoved(int oldIndex, int newIndex) {
            MakeSelectionChanges(() => {
                if(SelectedIndexes.Remove(oldIndex)) {
                    SelectedIndexes.Add(newIndex);
                }
                var moved = selectionRecords.FirstOrDefault(it => it.Index == oldIndex);
                foreach(var record in selectionRecords) {
                    if(oldIndex > newIndex && record.Index >= newIndex && record.Index < oldIndex) {
                        record.Index++;
                    } else if(oldIndex < newIndex && record.Index > oldIndex && record.Index <= newIndex) {
                        record.Index--;
                    }
                }
                if(moved != null) {
                    moved.Index = newIndex;
                }
            });
        }

        /// <summary>
        /// Records are matched by chip reference, and the replacement keeps the same position, so
        /// no indexes shift.
        /// </summary>
        protected override void OnChipReplaced(Chip oldChip, Chip newChip) {
            MakeSelectionChanges(() => {
                if(oldChip.IsSelected) {
                    selectionRecords.RemoveWithoutUpdatingIndexes(it => it.Chip == oldChip);
                }
                if(newChip.IsSelected) {
                    selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(newChip));
                }
            });
        }

        /// <summary>
        /// A chip toggled by the user adds or drops its record, matched by chip reference, and the
        /// bound lists are then rebuilt by MakeSelectionChanges.
        /// </summary>
        protected override void OnChipSelectionChanged(object sender, System.EventArgs e) {
            var chip = sender as Chip;
            MakeSelectionChanges(() => {
                if(chip.IsSelected) {
                    selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
                } else {
                    selectionRecords.RemoveWithoutUpdatingIndexes(it => it.Chip == chip);
                }
                CleanUpSelectedItems();
            });
        }

        /// <summary>
        /// Precedence groups this as (any selected indexes or items) &amp;&amp; ((Chips.Count == 0)
        /// ^ (nv == null)). When it holds, the base rebuilds chips under the locker, and the
        /// selection is then re-derived from SelectedItems when that list has entries, or from
        /// SelectedIndexes otherwise.
        /// </summary>
        protected override void OnItemsSourceChanged(IEnumerable ov, IEnumerable nv) {
            var haveSelectedItems = SelectedItems != null && SelectedItems.Count != 0;
            var haveSelection = (SelectedIndexes != null && SelectedIndexes.Count != 0 || haveSelectedItems) && Chips.Count == 0 ^ nv == null;
            if(haveSelection) {
                selectionChangedLocker.DoLockedAction(() => base.OnItemsSourceChanged(ov, nv));
                if(haveSelectedItems) {
                    MakeSelectionChanges(() => SynchronizeSelectionFromSelectedItems());
                } else {
                    MakeSelectionChanges(() => SynchronizeSelectionFromSelectedIndexes());
                }
            } else {
                base.OnItemsSourceChanged(ov, nv);
            }
        }

        /// <summary>
        /// Property notifications for all three selection views go out before the base event.
        /// </summary>
        protected override void RaiseSelectionChanged() {
            OnPropertyChanged(nameof(SelectedItems));
            OnPropertyChanged(nameof(SelectedChips));
            OnPropertyChanged(nameof(SelectedIndexes));
            base.RaiseSelectionChanged();
        }

        /// <summary>
        /// Publishes the records. Each chip's IsSelected is set from whether a record holds that
        /// chip, and selected chips fill SelectedChips, new index and item lists. When
        /// IsSelectedMember is set, the flag is also written to the chip's BindingContext by
        /// reflection. With no chips it leaves all lists as they are, but the notification at the
        /// end still runs.
        /// </summary>
        void ApplyChangesFromSelectionRecords() {
            selectionChangedLocker.DoLockedActionIfNotLocked(() => {
                if(Chips.Count == 0) {
                    return;
                }
                // A null bound list stays null; nothing is collected for it and nothing is written
                // back.
                var newIndexes = SelectedIndexes != null ? new List<int>() : null;
                var newItems = SelectedItems != null ? new List<object>() : null;
                selectedChips.Clear();
                for(int i = 0; i < Chips.Count; i++) {
                    var chip = Chips[i];
                    chip.IsSelected = selectionRecords.Contains(it => it.Chip == chip);
                    if(chip.IsSelected) {
                        newIndexes?.Add(i);
                        newItems?.Add(GetSelectedItem(chip));
                        selectedChips.Add(chip);
                    }
                    if(chip.BindingContext != null && IsSelectedMember != null) {
                        ReflectionUtils.TrySetPropertyValue(chip.BindingContext, IsSelectedMember, chip.IsSelected);
                    }
                }
                if(newIndexes != null) {
                    UpdateWithValues(SelectedIndexes, newIndexes);
                }
                if(newItems != null) {
                    UpdateWithValues(SelectedItems, newItems);
                }
            });
            selectionChangedLocker.DoLockedActionIfNotLocked(RaiseSelectionChanged);
        }

        /// <summary>
        /// Runs only when SelectedItems has more entries than selectedChips, and overwrites the
        /// leading entries with the selected chips' items.
        /// </summary>
        void CleanUpSelectedItems() {
            if(SelectedItems == null) {
                return;
            }
            if(SelectedItems.Count > selectedChips.Count) {
                selectionChangedLocker.DoLockedActionIfNotLocked(() => {
                    for(int i = 0; i < selectedChips.Count; i++) {
                        SelectedItems[i] = GetSelectedItem(selectedChips[i]);
                    }
                    for(int i = selectedChips.Count - 1; i >= selectedChips.Count; i--) {
                        SelectedItems.RemoveAt(i);
                    }
                });
            }
        }
        /// <summary>
        /// The index is looked up from Chips at call time, so the chip must already be in Chips for
        /// the record to get a valid position.
        /// </summary>
        SelectionRecord GetSelectionRecord(Chip chip) {
            return new SelectionRecord(Chips.IndexOf(chip), chip, GetSelectedItem(chip));
        }
        /// <summary>
        /// Does nothing when ItemsSource was set explicitly to null. Otherwise it runs the edit
        /// under selectionChangedLocker and then always publishes the records, so every caller gets
        /// chip flags, both lists and notifications refreshed.
        /// </summary>
        void MakeSelectionChanges(System.Action action) {
            if(IsSet(ItemsSourceProperty) && ItemsSource == null) return;
            selectionChangedLocker.DoLockedActionIfNotLocked(() => action());
            ApplyChangesFromSelectionRecords();
        }
        void OnSelectedItemsChanged() {
            selectedItemsCollectionWrapper.Collection = SelectedItems;
        }
        void OnSelectedIndexesChanged() {
            selectedIndexesCollectionWrapper.Collection = SelectedIndexes;
        }
        /// <summary>
        /// The edit is gated on the same locker that wraps the control's own writes to the bound
        /// lists. Move actions fall through the switch and are not handled.
        /// </summary>
        void OnSelectedIndexesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            selectionChangedLocker.DoIfNotLocked(() => {
                switch(e.Action) {
                    case NotifyCollectionChangedAction.Add:
                        OnSelectedIndexAdd(e.NewStartingIndex);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        OnSelectedIndexRemove();
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        OnSelectedIndexReplace(e.NewStartingIndex);
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        OnSelectedIndexesReset();
                        break;
                }
            });
        }
        void OnSelectedItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            selectionChangedLocker.DoIfNotLocked(() => {
                switch(e.Action) {
                    case NotifyCollectionChangedAction.Add:
                        OnSelectedItemAdd(e.NewStartingIndex);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        OnSelectedItemRemove();
                        break;
                    case NotifyCollectionChangedAction.Replace:
                        OnSelectedItemReplace(e.NewStartingIndex);
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        OnSelectedItemsReset();
                        break;
                }
            });
        }
        
        /// <summary>
        /// An index past the current chip count is saved as pending, as a copy of the whole
        /// SelectedIndexes list, for OnChipAdded to apply later.
        /// </summary>
        void OnSelectedIndexAdd(int newStartingIndex) {
            MakeSelectionChanges(() => {
                int newIndex = SelectedIndexes[newStartingIndex];
                if(newIndex >= Chips.Count) {
                    UpdatePendingsWithValues(ref pendingSelectedIndexes, SelectedIndexes);
                } else {
                    selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(Chips[newIndex]));
                    Chips[newIndex].IsSelected = true;
                }
            });
        }
        /// <summary>
        /// Drops only the first record whose index is no longer listed, matching a single-element
        /// removal.
        /// </summary>
        void OnSelectedIndexRemove() {
            MakeSelectionChanges(() => {
                var removed = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedIndexes.Contains(it.Index));
                if(removed != null) {
                    removed.Chip.IsSelected = false;
                }
            });
        }
        /// <summary>
        /// Swaps the first unlisted record for the index now stored at the replaced position.
        /// </summary>
        void OnSelectedIndexReplace(int newStartingIndex) {
            MakeSelectionChanges(() => {
                selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedIndexes.Contains(it.Index))
                    .Chip.IsSelected = false;
                int newIndex = SelectedIndexes[newStartingIndex];
                selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(Chips[newIndex]));
                selectionChangedLocker.DoLockedActionIfNotLocked(() => Chips[newIndex].IsSelected = true);
            });
        }
        void OnSelectedIndexesReset() {
            MakeSelectionChanges(() => SynchronizeSelectionFromSelectedIndexes());
        }

        /// <summary>
        /// With no chips yet, the whole SelectedItems list is saved as pending. An item that
        /// matches no chip is ignored and leaves the records unchanged.
        /// </summary>
        void OnSelectedItemAdd(int newStartingIndex) {
            if(Chips.Count == 0) {
                UpdatePendingsWithValues(ref pendingSelectedItems, SelectedItems);
                return;
            }
            var newItem = SelectedItems[newStartingIndex];
            var chip = GetChipByItem(newItem);
            if(chip == null) {
                return;
            }
            MakeSelectionChanges(() => {
                selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
            });
        }
        /// <summary>
        /// Drops only the first record whose item is no longer listed, matching a single-element
        /// removal.
        /// </summary>
        void OnSelectedItemRemove() {
            MakeSelectionChanges(() => {
                var removed = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedItems.Contains(it.Item));
                if(removed != null) {
                    removed.Chip.IsSelected = false;
                }
            });
        }
        /// <summary>
        /// Clears the old chip's flag under the locker, then selects the chip for the new item when
        /// one exists.
        /// </summary>
        void OnSelectedItemReplace(int newStartingIndex) {
            MakeSelectionChanges(() => {
                var removed = selectionRecords.RemoveWithoutUpdatingIndexes(it => !SelectedItems.Contains(it.Item));
                selectionChangedLocker.DoLockedActionIfNotLocked(() => removed.Chip.IsSelected = false);
                var newItem = SelectedItems[newStartingIndex];
                var chip = GetChipByItem(newItem);
                if(chip == null) {
                    return;
                }
                selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
                chip.IsSelected = true;
            });
        }
        void OnSelectedItemsReset() {
            MakeSelectionChanges(() => SynchronizeSelectionFromSelectedItems());
        }
        /// <summary>
        /// A null SelectedIndexes clears SelectedItems and both pending lists. If any index is past
        /// the chip count, the list is saved as pending and the current selection is left as it is
        /// (returns false). Otherwise the records, chip flags and SelectedItems are rebuilt from
        /// the indexes, and both pending lists are dropped.
        /// </summary>
        bool SynchronizeSelectionFromSelectedIndexes() {
            if(SelectedIndexes == null) {
                SelectedItems?.Clear();
                pendingSelectedIndexes = null;
                pendingSelectedItems = null;
                return true;
            }
            if(SelectedIndexes.Any(it => it >= Chips.Count)) {
                UpdatePendingsWithValues(ref pendingSelectedIndexes, SelectedIndexes);
                return false;
            }
            var newItems = new List<object>();
            selectionRecords.Clear();
            for(int i = 0; i < Chips.Count; i++) {
                var chip = Chips[i];
                if(SelectedIndexes.Contains(i)) {
                    selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
                    chip.IsSelected = true;
                    newItems.Add(GetSelectedItem(chip));
                } else {
                    chip.IsSelected = false;
                }
            }
            pendingSelectedIndexes = null;
            pendingSelectedItems = null;
            selectionChangedLocker.DoLockedAction(() => UpdateWithValues(SelectedItems, newItems));
            return true;
        }
        /// <summary>
        /// A null SelectedItems clears SelectedIndexes and both pending lists. With no chips the
        /// items wait as pending (returns false). Otherwise each chip whose item is in the list is
        /// selected, the records are rebuilt, and SelectedIndexes is rewritten under the locker.
        /// </summary>
        bool SynchronizeSelectionFromSelectedItems() {
            if(SelectedItems == null) {
                SelectedIndexes?.Clear();
                pendingSelectedIndexes = null;
                pendingSelectedItems = null;
                return true;
            }
            if(Chips.Count == 0) {
                UpdatePendingsWithValues(ref pendingSelectedItems, SelectedItems);
                return false;
            }
            var newIndexes = new List<int>();
            selectionRecords.Clear();
            for(int i = 0; i < Chips.Count; i++) {
                var chip = Chips[i];
                if(SelectedItems.Contains(GetSelectedItem(chip))) {
                    chip.IsSelected = true;
                    selectionRecords.AddWithoutUpdatingIndexes(GetSelectionRecord(chip));
                    newIndexes.Add(i);
                } else {
                    chip.IsSelected = false;
                }
            }
            pendingSelectedItems = null;
            pendingSelectedIndexes = null;
            selectionChangedLocker.DoLockedAction(() => UpdateWithValues(SelectedIndexes, newIndexes));
            return true;
        }

        /// <summary>
        /// Index is mutable so that chip inserts, removals and moves can shift it; Item is the
        /// chip's selected value captured when the record was made.
        /// </summary>
        class SelectionRecord {
            public Chip Chip { get; set; }
            public int Index { get; set; }
            public object Item { get; set; }
            public SelectionRecord(int index, Chip chip, object item) {
                Index = index;
                Chip = chip;
                Item = item;
            }
        }
        /// <summary>
        /// Unordered list of records; lookups and removals take the first record that matches the
        /// predicate.
        /// </summary>
        class SelectionRecords : IEnumerable<SelectionRecord> {
            readonly List<SelectionRecord> records = new List<SelectionRecord>();

            public void AddWithoutUpdatingIndexes(SelectionRecord item) {
                records.Add(item);
            }
            /// <summary>
            /// Shifts existing records at or after the new record's position up first, so the new
            /// record does not get shifted itself.
            /// </summary>
            public void AddAndUpdateIndexes(SelectionRecord item) {
                IncreaseIndexesInRange(new RangeI(item.Index, int.MaxValue));
                AddWithoutUpdatingIndexes(item);
            }
            public void Clear() {
                records.Clear();
            }
            public bool Contains(System.Predicate<SelectionRecord> predicate) {
                foreach(var item in records) {
                    if(predicate(item)) {
                        return true;
                    }
                }
                return false;
            }
            public void MoveSelectedItem(int oldIndex, int newIndex) {
                if(oldIndex < newIndex) {
                    DecreaseIndexesInRange(new RangeI(oldIndex, newIndex));
                } else {
                    IncreaseIndexesInRange(new RangeI(newIndex, oldIndex));
                }
            }
            public IEnumerator<SelectionRecord> GetEnumerator() {
                return records.GetEnumerator();
            }
            IEnumerator IEnumerable.GetEnumerator() {
                return records.GetEnumerator();
            }
            /// <summary>
            /// Decrements positions from removedIndex + 1 upward, closing the gap left by the
            /// removed chip.
            /// </summary>
            public void RemoveAndUpdateIndexes(System.Predicate<SelectionRecord> predicate) {
                var removedItem = RemoveWithoutUpdatingIndexes(predicate);
                DecreaseIndexesInRange(new RangeI(removedItem.Index + 1, int.MaxValue));
            }
            public SelectionRecord RemoveWithoutUpdatingIndexes(System.Predicate<SelectionRecord> predicate) {
                for(int i = 0; i < records.Count; i++) {
                    if(predicate(records[i])) {
                        var removed = records[i];
                        records.RemoveAt(i);
                        return removed;
                    }
                }
                return null;
            }
            public void IncreaseIndexesInRange(RangeI range) {
                UpdateIndexes(range, i => ++i);
            }
            public void DecreaseIndexesInRange(RangeI range) {
                UpdateIndexes(range, i => --i);
            }
            /// <summary>
            /// Every record whose Index lies in the range is changed once by changeIndex.
            /// </summary>
            public void UpdateIndexes(RangeI range, System.Func<int, int> changeIndex) {
                foreach(var item in records) {
                    if(range.IsWithin(item.Index)) {
                        item.Index = changeIndex(item.Index);
                    }
                }
            }
        }
    }
}
