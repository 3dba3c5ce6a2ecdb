/*
 * Keeps a ZenbeDor's selection in step with its data and reports changes. Depending on
 * SelectionMode, the owner's SelectedItem or SelectedItems becomes a set of selected objects and,
 * from that, a set of visible indexes. Each change of mode, selection, data, filter, grouping or
 * collapse recomputes both sets. onSelectedIndexesChanged receives the added and removed objects
 * whenever they differ. When the controller edits the owner's selection itself it holds a locker,
 * so Updates raised along the way are skipped and one Update runs afterwards.
 */
namespace DevExpress.Maui.CollectionView.Internal {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using DevExpress.Maui.Core.Internal;
	using Microsoft.Maui.Controls;
	public class ZenbeDorSelectionController {
		ZenbeDor owner;
		Action<CollectionViewSelectionChangedEventArgs> onSelectedIndexesChanged;
		Locker updateSelectedIndexesLocker = new Locker();
		/// <summary>
		/// This shared empty result can be stored in ActualSelectedItems, which is never added to.
		/// </summary>
		static readonly HashSet<object> HashSetEmpty = new HashSet<object>();
		public SelectionMode SelectionMode => owner.SelectionMode;
		public object SelectedItem => owner.SelectedItem;
		public IEnumerable SelectedItems => owner.SelectedItems;
		/// <summary>
		/// These are visible indexes, not handles, so they are rebuilt after filtering, sorting or
		/// collapsing groups.
		/// </summary>
		public HashSet<int> SelectedIndexes { get; private set; }
		HashSet<object> ActualSelectedItems { get; set; } = new HashSet<object>();
		public ZenbeDorSelectionController(ZenbeDor owner, Action<CollectionViewSelectionChangedEventArgs> onSelectedIndexesChanged) {
			this.owner = owner;
			this.onSelectedIndexesChanged = onSelectedIndexesChanged;
			SelectedIndexes = new HashSet<int>();
		}
		public void OnSelectionModeChanged() => Update();
		public void OnSelectedItemChanged() => Update();
		public void OnSelectedItemsChanged(IEnumerable oldValue, IEnumerable newValue) {
			var oldSource = oldValue as INotifyCollectionChanged;
			// Unsubscribing the old collection stops its edits from triggering Update after it has
			// been replaced.
			if (oldSource != null) oldSource.CollectionChanged -= SelectedItemsOnCollectionChanged;
			var newSource = newValue as INotifyCollectionChanged;
			if (newSource != null) newSource.CollectionChanged += SelectedItemsOnCollectionChanged;
			Update();
		}
		void SelectedItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			Update();
		}
		public void OnItemsSourceChanged() {
			if (owner.ItemsSource == null) return;
			OnItemsSourceCollectionChanged();
		}
		public void OnItemsSourceCollectionChanged() {
			updateSelectedIndexesLocker.DoLockedAction(() => {
				// If the single selected item has left the data it is cleared. The return leaves
				// only the lambda, so pruning SelectedItems is skipped, but the Update below still
				// runs.
				if(SelectedItem != null && !owner.FindItemHandle(SelectedItem, out int h)) {
					owner.SelectedItem = null;
					return;
				}
				if(SelectedItems != null) {
					// Missing items are gathered first, since removing them during the foreach
					// could break the enumeration. Example: with A, B and C selected and B deleted
					// from the source, a resizable list loses B in place, while an array is
					// replaced by a new list holding A and C.
					List<object> itemsForRemoval = new List<object>();
					foreach(var item in SelectedItems) {
						if(!owner.FindItemHandle(item, out int handle)) {
							itemsForRemoval.Add(item);
						}
					}
					if(SelectedItems is IList selectedItemsAsIList && !selectedItemsAsIList.IsFixedSize) {
						itemsForRemoval.ForEach(x => selectedItemsAsIList.Remove(x));
					} else {
						owner.SelectedItems = SelectedItems.OfType<object>().Except(itemsForRemoval).ToList();
					}
				}
			});
			Update();
		}
		public void OnFilter() => Update();
		public void OnGroupSort() => Update();
		public void OnGroupExpandCollapse() => Update();
		public void Select(int visibleIndex, int itemHandle) {
			// Only Single and Multiple react; any other mode ignores the tap.
			switch(SelectionMode) {
				case SelectionMode.Single: {
						// Whether the row is selected is judged by its visible index. Tapping a
						// new row replaces SelectedItem, and tapping the selected one clears it
						// only when AllowDeselectSingleItem is true.
						var isItemSelected = SelectedIndexes.Contains(visibleIndex);
						if(!isItemSelected) {
							owner.SelectedItem = owner.DataController.GetRow(itemHandle);
						} else if(owner.AllowDeselectSingleItem) {
							owner.SelectedItem = null;
						}
					}
					break;
				case SelectionMode.Multiple: {
						var isItemSelected = SelectedIndexes.Contains(visibleIndex);
						var item = owner.DataController.GetRow(itemHandle);
						updateSelectedIndexesLocker.DoLockedAction(() => {
							var selectedItems = SelectedItems;
							// A resizable IList is toggled in place. Anything else, including null
							// or a fixed-size list, is copied, toggled and assigned back as a new
							// list.
							if(selectedItems is IList selectedItemsAsIList && !selectedItemsAsIList.IsFixedSize) {
								if(isItemSelected) {
									selectedItemsAsIList.Remove(item);
								} else {
									selectedItemsAsIList.Add(item);
								}
							} else {
								var itemsForSelection = SelectedItems?.OfType<object>().ToList() ?? new List<object>();
								if(isItemSelected) {
									itemsForSelection.Remove(item);
								} else {
									itemsForSelection.Add(item);
								}
								owner.SelectedItems = itemsForSelection;
							}
						});
						Update();
					}
					break;
			}
		}
		void Update() {
			// Calls made from inside a locked edit are dropped; the caller runs Update once the
			// edit has finished.
			if(updateSelectedIndexesLocker) return;
			var oldActualSelectedItems = ActualSelectedItems;
			ActualSelectedItems = CalcActualSelectedItems();
			HashSet<object> newActualSelectedItems = ActualSelectedItems;
			HashSet<int> oldSelectedIndexes = SelectedIndexes;
			var newSelectedIndexes = CalcSelectedIndexes();
			SelectedIndexes = newSelectedIndexes;
			// If both sets are empty there is no change to report. Null entries are left out of
			// the comparison, and no event is raised when nothing was added or removed.
			if(oldActualSelectedItems.Count > 0 || newActualSelectedItems.Count > 0) {
				List<object> addedItems = new List<object>();
				List<object> removedItems = new List<object>();
				foreach(var v in newActualSelectedItems) {
					if(v != null && !oldActualSelectedItems.Contains(v)) {
						addedItems.Add(v);
					}
				}
				foreach(var v in oldActualSelectedItems) {
					if(v != null && !newActualSelectedItems.Contains(v)) {
						removedItems.Add(v);
					}
				}
				if(!(addedItems.Count == 0 && removedItems.Count == 0)) {
					var e = new CollectionViewSelectionChangedEventArgs(addedItems, removedItems);
					onSelectedIndexesChanged(e);
				}
			}
		}
		HashSet<object> CalcActualSelectedItems() {
			switch(SelectionMode) {
				case SelectionMode.Single: {
						if(SelectedItem == null) return HashSetEmpty;
						var set = new HashSet<object>();
						set.Add(SelectedItem);
						return set;
					}
				case SelectionMode.Multiple: {
						if(SelectedItems == null) return HashSetEmpty;
						// Nulls are dropped and duplicates merge under the set's equality, so an
						// item listed twice is reported once.
						return new HashSet<object>(SelectedItems.OfType<object>().Where(x => x != null));
					}
			}
			return HashSetEmpty;
		}
		HashSet<int> CalcSelectedIndexes() {
			var res = new HashSet<int>();
			foreach(var item in ActualSelectedItems) {
				// Objects the owner cannot find get no index, though they stay in
				// ActualSelectedItems.
				if(owner.FindItemHandle(item, out int itemHandle)) {
					res.Add(owner.GetItemVisibleIndexCore(itemHandle));
				}
			}
			return res;
		}
	}
}
