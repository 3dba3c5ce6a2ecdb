/*
 * Keeps the editor's three selection properties, SelectedItems, SelectedValues and
 * SelectedIndexes, in step. Each UpdateSelectionFrom method takes one of them as the source,
 * resolves it against the editor's CollectionWrapper and writes the other two. When the source
 * cannot be resolved yet, a copy is parked in a pending field and false is returned; ApplyPendings
 * later sets those parked lists back on the editor. CommitChanges merges chip selection changes
 * into SelectedItems under the editor's PropertyLocker and then derives the rest.
 */
namespace DevExpress.Maui.Editors {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using DevExpress.Maui.Core.Internal;
	using Microsoft.Maui.Controls;

	internal class TokenEditSelectionController {
		public TokenEditSelectionController(TokenEdit tokenEdit) {
			Editor = tokenEdit;
		}
		/// <summary>
		/// Re-sets parked lists in a fixed order: indexes first, then items, then values.
		/// </summary>
		public void ApplyPendings() {
			if(pendingSelectedIndexes != null) {
				ApplyPendingSelectedIndexes();
			}
			if(pendingSelectedItems != null) {
				ApplyPendingSelectedItems();
			}
			if(pendingSelectedValues != null) {
				ApplyPendingSelectedValues();
			}
		}
		/// <summary>
		/// Merges one batch of deselected and selected items into SelectedItems, derives indexes
		/// and values from the result and refreshes the chip group selection in every path.
		/// </summary>
		public void CommitChanges(IReadOnlyList<object> deselectedItems, IReadOnlyList<object> selectedItems) {
			Locker.DoLockedActionIfNotLocked(() => {
				IReadOnlyList<object> resultItems = null;
				// Cast is lazy, so previousItems reads the live SelectedItems list until the
				// result below is materialized.
				var previousItems = Editor.SelectedItems?.Cast<object>() ?? new ObservableCollection<object>();
				if(previousItems != null) {
					// Except and Union keep first-seen order and drop duplicates: previous [A, B,
					// C], deselected [B], selected [D] gives [A, C, D]. ToList is needed because
					// the update below may clear and refill the very list previousItems reads.
					resultItems = previousItems.Except(deselectedItems).Union(selectedItems).ToList();
				}
				else {
					resultItems = new ObservableCollection<object>(selectedItems);
				}
				// No net change, so nothing is written and SelectionChanged is not raised.
				if(previousItems.SequenceEqual(resultItems)) {
					Editor.SetChipGroupSelection();
					return;
				}
				UpdatePropertyWithValues(TokenEdit.SelectedItemsProperty, resultItems);
				// SelectionChanged is raised only when every item resolves to an index; otherwise
				// the items are parked.
				bool selectionChanged = UpdateSelectionFromItems(Editor.SelectedItems);
				if(selectionChanged) {
					Editor.RaiseSelectionChanged();
				}
				Editor.SetChipGroupSelection();
			});
		}
		/// <summary>
		/// A null list clears indexes and values and counts as success. Otherwise each item maps to
		/// its index and its value; one unresolved item (index -1) parks the whole list and leaves
		/// indexes and values untouched.
		/// </summary>
		public bool UpdateSelectionFromItems(IList items) {
			if(items == null) {
				MauiReflection.Element.SetValueFromRenderer(Editor, TokenEdit.SelectedIndexesProperty, null);
				MauiReflection.Element.SetValueFromRenderer(Editor, TokenEdit.SelectedValuesProperty, null);
				return true;
			}
			ObservableCollectionCore<int> newSelectedIndexes = new ObservableCollectionCore<int>();
			ObservableCollectionCore<object> newSelectedValues = new ObservableCollectionCore<object>();
			foreach(var item in items) {
				newSelectedIndexes.Add(Editor.CollectionWrapper.IndexOf(item));
				newSelectedValues.Add(GetValueByItem(item));
			}
			if(newSelectedIndexes.Any(it => it == -1)) {
				UpdatePendingWithValues(ref pendingSelectedItems, items);
				return false;
			}
			// A full resolution makes all parked lists stale, so all three are dropped.
			pendingSelectedItems = null;
			pendingSelectedIndexes = null;
			pendingSelectedValues = null;
			UpdatePropertyWithValues(TokenEdit.SelectedIndexesProperty, newSelectedIndexes);
			UpdatePropertyWithValues(TokenEdit.SelectedValuesProperty, newSelectedValues);
			return true;
		}
		/// <summary>
		/// Without a ValueMember each value must itself be a collection item; with one, the value
		/// is matched against that member to find the item.
		/// </summary>
		public bool UpdateSelectionFromValues(IList values) {
			if(values == null) {
				MauiReflection.Element.SetValueFromRenderer(Editor, TokenEdit.SelectedIndexesProperty, null);
				MauiReflection.Element.SetValueFromRenderer(Editor, TokenEdit.SelectedItemsProperty, null);
				return true;
			}
			ObservableCollectionCore<int> newSelectedIndexes = new ObservableCollectionCore<int>();
			IList newSelectedItems = new ObservableCollectionCore<object>();
			foreach(var value in values) {
				object selectedItem;
				int index;
				if(string.IsNullOrEmpty(Editor.ValueMember)) {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'TokenEdit.CollectionWrapper' is unsupported on: 'android', 'ios', 'maccatalyst'
					if(Editor.CollectionWrapper.ItemType.IsAssignableFrom(value.GetType())) {
						index = Editor.CollectionWrapper.IndexOf(value);
						if(index == -1) {
							UpdatePendingWithValues(ref pendingSelectedValues, values);
							return false;
						}
						selectedItem = value;
					}
					else {
						// A value of the wrong type fails without being parked, so ApplyPendings
						// will not retry it.
						return false;
					}
				}
				else {
					selectedItem = Editor.CollectionWrapper.ItemByValue(Editor.ValueMember, value);
					if(selectedItem == null) {
						UpdatePendingWithValues(ref pendingSelectedValues, values);
						return false;
					}
					index = Editor.CollectionWrapper.IndexOf(selectedItem);
					if(index == -1) {
						UpdatePendingWithValues(ref pendingSelectedValues, values);
						return false;
					}
				}
#pragma warning restore CA1416
				newSelectedIndexes.Add(index);
				newSelectedItems.Add(selectedItem);
			}

			pendingSelectedValues = null;
			pendingSelectedItems = null;
			pendingSelectedIndexes = null;
			UpdatePropertyWithValues(TokenEdit.SelectedIndexesProperty, newSelectedIndexes);
			UpdatePropertyWithValues(TokenEdit.SelectedItemsProperty, newSelectedItems);
			return true;
		}
		/// <summary>
		/// An index equal to or greater than Count parks the whole list; with three items, [0, 3]
		/// is parked while [0, 2] resolves.
		/// </summary>
		public bool UpdateSelectionFromIndexes(IList<int> indexes) {
			if(indexes == null) {
				MauiReflection.Element.SetValueFromRenderer(Editor, TokenEdit.SelectedItemsProperty, null);
				MauiReflection.Element.SetValueFromRenderer(Editor, TokenEdit.SelectedValuesProperty, null);
				return true;
			}
			if(indexes.Any(it => it >= Editor.CollectionWrapper.Count)) {
				UpdatePendingWithValues(ref pendingSelectedIndexes, indexes);
				return false;
			}
			IList newSelectedItems = new ObservableCollectionCore<object>();
			foreach(var index in indexes) {
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'TokenEdit.CollectionWrapper' is unsupported on: 'android', 'ios', 'maccatalyst'
				newSelectedItems.Add(Editor.CollectionWrapper[index]);
#pragma warning restore CA1416
			}
			var newSelectedValues = new ObservableCollectionCore<object>();
			// Values are the items themselves, or with a ValueMember that property read from each
			// item.
			if(string.IsNullOrEmpty(Editor.ValueMember)) {
				foreach(var item in newSelectedItems) {
					newSelectedValues.Add(item);
				}
			}
			else {
				foreach(var item in newSelectedItems) {
					ReflectionUtils.TryGetPropertyValue(item, Editor.ValueMember, out var value);
					newSelectedValues.Add(value);
				}
			}
			pendingSelectedIndexes = null;
			pendingSelectedItems = null;
			pendingSelectedValues = null;
			UpdatePropertyWithValues(TokenEdit.SelectedItemsProperty, newSelectedItems);
			UpdatePropertyWithValues(TokenEdit.SelectedValuesProperty, newSelectedValues);
			return true;
		}
		/// <summary>
		/// Parks the values in a new list each time: a re-applied pending list is the property's
		/// value, so parking it again must neither empty it nor hand the same instance back.
		/// </summary>
		static void UpdatePendingWithValues(ref IList oldValues, IEnumerable newValues) {
			oldValues = new ObservableCollectionCore<object>();
			UpdateWithValues(oldValues, newValues);
		}
		static void UpdatePendingWithValues(ref IList<int> oldValues, IEnumerable<int> newValues) {
			oldValues = new ObservableCollectionCore<int>();
			UpdateWithValues(oldValues, newValues);
		}
		/// <summary>
		/// Refills the given list in place, so the instance already held by the property stays the
		/// same one.
		/// </summary>
		static void UpdateWithValues(IList oldSelected, IEnumerable newSelected) {
			if(oldSelected == null) {
				oldSelected = new ObservableCollectionCore<object>();
			}
			else {
				oldSelected.Clear();
			}
			foreach(var value in newSelected) {
				oldSelected.Add(value);
			}
		}
		static void UpdateWithValues(IList<int> oldSelected, IEnumerable<int> newSelected) {
			if(oldSelected == null) {
				oldSelected = new ObservableCollectionCore<int>();
			}
			else {
				oldSelected.Clear();
			}
			foreach(var value in newSelected) {
				oldSelected.Add(value);
			}
		}
		void ApplyPendingSelectedValues() {
			Editor.SetValue(TokenEdit.SelectedValuesProperty, pendingSelectedValues);
		}
		void ApplyPendingSelectedItems() {
			Editor.SetValue(TokenEdit.SelectedItemsProperty, pendingSelectedItems);
		}
		void ApplyPendingSelectedIndexes() {
			Editor.SetValue(TokenEdit.SelectedIndexesProperty, pendingSelectedIndexes);
		}
		/// <summary>
		/// Replaces the property value when either side is null; otherwise refills the current list
		/// only if its contents differ, for example current [0, 2] and new [0, 2] leaves it
		/// untouched.
		/// </summary>
		void UpdatePropertyWithValues(BindableProperty bindableProperty, IEnumerable values) {
			var currentItems = (IList)Editor.GetValue(bindableProperty);
			if(currentItems == null || values == null) {
				MauiReflection.Element.SetValueFromRenderer(Editor, bindableProperty, values);
				return;
			}
			if(!CollectionsAreEqual(currentItems, values)) {
				UpdateWithValues(currentItems, values);
			}
		}
		/// <summary>
		/// Compares element by element with Equals, in order, so boxed ints match by value and [1,
		/// 2] differs from [2, 1].
		/// </summary>
		static bool CollectionsAreEqual(IEnumerable first, IEnumerable second) {
			var firstCasted = first.Cast<object>();
			var secondCasted = second.Cast<object>();
			return firstCasted.SequenceEqual(secondCasted);
		}
		/// <summary>
		/// Same rule as the index path: the item itself without a ValueMember, else that property
		/// read by reflection.
		/// </summary>
		object GetValueByItem(object item) {
			object value;
			if(string.IsNullOrEmpty(Editor.ValueMember)) {
				value = item;
			}
			else {
				ReflectionUtils.TryGetPropertyValue(item, Editor.ValueMember, out value);
			}
			return value;
		}
		TokenEdit Editor { get; }
		Locker Locker => Editor.PropertyLocker;
		/// <summary>
		/// Null when nothing is parked; each holds a fresh copy of a source list that could not be
		/// resolved, and any successful update clears all three.
		/// </summary>
		IList<int> pendingSelectedIndexes;
		IList pendingSelectedItems, pendingSelectedValues;

	}
}
