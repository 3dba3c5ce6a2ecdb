/*
 * Keeps a single selection over an items source as three linked values, index, item and value,
 * where the value is the item itself or what ObtainSelectionValueFromItem returns for it. Setting
 * one public property stores it and, once loaded, its change handler resolves the other two
 * against ItemsSource; SetSelection then writes all three with lockSelectionProperties raised,
 * updates ActualSelection and raises SelectionChanged. Before loading, values are only stored;
 * ForceLoad, run from the parent's Loaded or ParentChanged event, resolves them once. Edits to a
 * notifying items source shift, re-resolve or clear the selection.
 */
using Microsoft.Maui.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Microsoft.Maui.Controls.Internals;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal {
	public class DXSelectionConnector {
		public enum SelectedItemRemovalBehaviorType {
			MoveSelection,
			ClearSelection,
		}

		int selectedIndex = -1;
		IEnumerable? itemsSource;
		object? selectedItem;
		object? selectedValue;
		Func<object?, object?>? obtainSelectionValueFromItem;
		DXSelectionBundle actualSelection = DXSelectionBundle.Empty;
		bool lockSelectionProperties;
		bool isLoaded;

		/// <summary>
		/// When false, an empty selection is replaced by the first element whenever ItemsSource is
		/// set; see CoerceNullSelection.
		/// </summary>
		public bool AllowNullSelection { get; set; } = true;
		public SelectedItemRemovalBehaviorType SelectedItemRemovalBehavior { get; set; }
		public IEnumerable? ItemsSource {
			get => itemsSource;
			set => SetPropertyHelper.Set(ref itemsSource, value, OnItemsSourceChanged);
		}
		public int SelectedIndex {
			get => selectedIndex;
			set => SetSelectedIndexCore(value);
		}
		public object? SelectedItem {
			get => selectedItem;
			set => SetSelectedItemCore(value);
		}
		public object? SelectedValue {
			get => selectedValue;
			set => SetSelectedValueCore(value);
		}
		public Func<object?, object?>? ObtainSelectionValueFromItem {
			get => obtainSelectionValueFromItem;
			set => SetPropertyHelper.Set(ref obtainSelectionValueFromItem, value, OnObtainSelectionValueFromItemChanged);
		}
		public DXSelectionBundle ActualSelection => actualSelection;

		public event EventHandler<ValueChangedEventArgs<DXSelectionBundle>>? SelectionChanged;

		/// <summary>
		/// A View loads on its Loaded event, any other Element on ParentChanged; with no parent,
		/// ForceLoad must be called or the selection is never resolved.
		/// </summary>
		public DXSelectionConnector(Element? parent = null) {
			if(parent is View visualView)
				visualView.Loaded += OnLoaded;
			else if(parent is Element parentElement)
				parentElement.ParentChanged += OnLoaded;
		}

		/// <summary>
		/// Runs once, so later Loaded or ParentChanged events do nothing. Index wins over item,
		/// item over value.
		/// </summary>
		public void ForceLoad() {
			if(isLoaded)
				return;
			isLoaded = true;
			if(ItemsSource == null) ClearSelection();
			else if(SelectedIndex != -1) SetSelectedIndex(SelectedIndex);
			else if(SelectedItem != null) SetSelectedItem(SelectedItem);
			else if(SelectedValue != null) SetSelectedValue(SelectedValue);
			else ClearSelection();
		}

		public void Refresh() {
			SetSelectedItem(SelectedItem);
		}

		public void RefreshSelectedValue() {
			SetSelectedValue(GetSelectionValue(SelectedItem));
		}

		void OnItemsSourceChanged(IEnumerable? ov, IEnumerable? nv) {
			if(ov is INotifyCollectionChanged ovCol)
				ovCol.CollectionChanged -= OnItemsSourceCollectionChanged;
			if(nv is INotifyCollectionChanged nvCol)
				nvCol.CollectionChanged += OnItemsSourceCollectionChanged;
			// Subscriptions follow the source even before loading, but only a loaded connector
			// drops the old selection.
			if(!isLoaded)
				return;
			ClearSelection();
		}
		void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if(!isLoaded)
				return;
			if(e.Action == NotifyCollectionChangedAction.Add) {
				// Inserts at or before the selected position push it down by the inserted count:
				// index 3 with two items inserted at 1 gives 5.
				if(this.SelectedItem != null && e.NewStartingIndex <= this.SelectedIndex)
					this.SetSelectedIndex(this.SelectedIndex + e.NewItems.Count);
				// Clearing an empty selection again lets CoerceNullSelection choose the first
				// element once items appear.
				if(this.SelectedIndex == -1)
					this.ClearSelection();
			} else if(e.Action == NotifyCollectionChangedAction.Replace) {
				var oldItem = e.OldItems[0];
				var newItem = e.NewItems[0];
				if(this.SelectedItem == oldItem || this.SelectedItem == newItem)
					this.SetSelectedItem(this.SelectedItem);
			} else if(e.Action == NotifyCollectionChangedAction.Move && this.SelectedItem != null)
				this.SetSelectedItem(this.SelectedItem);
			else if(e.Action == NotifyCollectionChangedAction.Remove) {
				// A selection inside the removed range moves to startIndex or is cleared; one
				// after it shifts up by count. Example: index 4, two items removed at 1, endIndex
				// 2, new index 2.
				var startIndex = e.OldStartingIndex;
				var count = e.OldItems.Count;
				var endIndex = startIndex + count - 1;
				if(this.SelectedIndex >= startIndex && this.SelectedIndex <= endIndex) {
					if(this.SelectedItemRemovalBehavior == SelectedItemRemovalBehaviorType.MoveSelection)
						this.SetSelectedIndex(startIndex);
					else
						this.ClearSelection();
				} else if(this.SelectedIndex > endIndex)
					this.SetSelectedIndex(this.SelectedIndex - count);
			} else if(e.Action == NotifyCollectionChangedAction.Reset)
				this.SetSelectedIndex(this.SelectedIndex);
		}
		/// <summary>
		/// Returning while SetSelection writes keeps it from recursing into itself through these
		/// handlers.
		/// </summary>
		void OnSelectedIndexChanged(int ov, int nv) {
			if(!isLoaded || lockSelectionProperties)
				return;
			SetSelectedIndex(nv);
		}
		void OnSelectedItemChanged(object? ov, object? nv) {
			if(!isLoaded || lockSelectionProperties)
				return;
			SetSelectedItem(nv);
		}
		void OnSelectedValueChanged(object? ov, object? nv) {
			if(!isLoaded || lockSelectionProperties)
				return;
			SetSelectedValue(nv);
		}
		void OnObtainSelectionValueFromItemChanged() {
			if(!isLoaded)
				return;
			SetSelectedValue(GetSelectionValue(SelectedItem));
		}
		void OnLoaded(object? sender, EventArgs args) {
			if(sender is View visualView)
				visualView.Loaded -= OnLoaded;
			ForceLoad();
		}
		object? GetSelectionValue(object? item) {
			if(item == null)
				return null;
			return ObtainSelectionValueFromItem != null ? ObtainSelectionValueFromItem(item) : item;
		}

		void SetSelectedIndex(int selectedIndex) {
			if(ItemsSource == null)
				ClearSelection();
			else {
				// The index is passed by ref, so the one stored is whatever ElementAtOrLast leaves
				// in it.
				var item = ItemsSource.ElementAtOrLast(ref selectedIndex);
				if(item == null)
					ClearSelection();
				else {
					var value = GetSelectionValue(item);
					SetSelection(selectedIndex, item, value);
				}
			}
		}
		void SetSelectedItem(object? selectedItem) {
			if(ItemsSource == null)
				ClearSelection();
			else {
				if(!ItemsSource.IndexOrCount(selectedItem, out int selectedIndex)) {
					ClearSelection();
					return;
				}
				var value = GetSelectionValue(selectedItem);
				SetSelection(selectedIndex, selectedItem, value);
			}
		}
		void SetSelectedValue(object? selectedValue) {
			// Without a callback, a value is matched as an item.
			if(this.ObtainSelectionValueFromItem == null)
				SetSelectedItem(selectedValue);
			else {
				if(this.ItemsSource == null)
					ClearSelection();
				else {
					// Values are compared with object.Equals against each item's computed value.
					if(!this.ItemsSource.IndexOrCount(x => object.Equals(GetSelectionValue(x), selectedValue), out var selectedItem, out var selectedIndex)) {
						ClearSelection();
						return;
					}
					SetSelection(selectedIndex, selectedItem, selectedValue);
				}
			}
		}
		void ClearSelection() {
			SetSelection(-1, null, null);
		}
		/// <summary>
		/// The old bundle is read before it is replaced so the event carries both; SelectionChanged
		/// fires if any of the four Set calls reports a change.
		/// </summary>
		void SetSelection(int selectedIndex, object? selectedItem, object? selectedValue) {
			CoerceNullSelection(ref selectedIndex, ref selectedItem, ref selectedValue);
			var hasChanged = false;
			lockSelectionProperties = true;
			hasChanged |= SetSelectedIndexCore(selectedIndex);
			hasChanged |= SetSelectedItemCore(selectedItem);
			hasChanged |= SetSelectedValueCore(selectedValue);
			lockSelectionProperties = false;
			var oldActualSelection = ActualSelection;
			hasChanged |= SetActualSelectionCore(new DXSelectionBundle(selectedIndex, selectedItem, selectedValue));
			if(hasChanged)
				SelectionChanged?.Invoke(this, new ValueChangedEventArgs<DXSelectionBundle>(oldActualSelection, ActualSelection));
		}
		/// <summary>
		/// elementIndex starts at 0 and may be adjusted by ElementAtOrLast; a null element leaves
		/// the selection empty.
		/// </summary>
		void CoerceNullSelection(ref int selectedIndex, ref object? selectedItem, ref object? selectedValue) {
			if(selectedIndex == -1 && !AllowNullSelection && ItemsSource != null) {
				int elementIndex = 0;
				var item = ItemsSource.ElementAtOrLast(ref elementIndex);
				if(item == null)
					return;
				var value = GetSelectionValue(item);
				selectedIndex = elementIndex;
				selectedItem = item;
				selectedValue = value;
			}
		}
		bool SetSelectedIndexCore(int value) => SetPropertyHelper.Set(ref selectedIndex, value, OnSelectedIndexChanged);
		bool SetSelectedItemCore(object value) => SetPropertyHelper.Set(ref selectedItem, value, OnSelectedItemChanged);
		bool SetSelectedValueCore(object value) => SetPropertyHelper.Set(ref selectedValue, value, OnSelectedValueChanged);
		bool SetActualSelectionCore(DXSelectionBundle value) => SetPropertyHelper.Set(ref actualSelection, value);
	}
}
