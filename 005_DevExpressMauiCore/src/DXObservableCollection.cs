/*
 * Extends ObservableCollection<T> with ItemsAdded and ItemsRemoved events whose arguments list the
 * affected items. Both events are raised after the base class has changed the list and raised its
 * own CollectionChanged. MoveItem is not overridden, so a move raises neither event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// An ObservableCollection that also reports the items each change added and removed (Clear
	/// reports all the items it removed).
	/// </summary>
	public class DXObservableCollection<T> : ObservableCollection<T> {
		public event EventHandler<DXObservableCollectionChangedEventArgs<T>> ItemsAdded;
		public event EventHandler<DXObservableCollectionChangedEventArgs<T>> ItemsRemoved;
		protected override void InsertItem(int index, T item) {
			base.InsertItem(index, item);
			ItemsAdded?.Invoke(this, new DXObservableCollectionChangedEventArgs<T>(new[] { item }));
		}
		protected override void RemoveItem(int index) {
			// The item is read before removal, because afterwards the index no longer points to
			// it.
			T item = this[index];
			base.RemoveItem(index);
			ItemsRemoved?.Invoke(this, new DXObservableCollectionChangedEventArgs<T>(new[] { item }));
		}
		protected override void SetItem(int index, T item) {
			T old = this[index];
			base.SetItem(index, item);
			// A replacement is reported as the old item removed, then the new one added.
			ItemsRemoved?.Invoke(this, new DXObservableCollectionChangedEventArgs<T>(new[] { old }));
			ItemsAdded?.Invoke(this, new DXObservableCollectionChangedEventArgs<T>(new[] { item }));
		}
		protected override void ClearItems() {
			// The snapshot is taken before clearing; an already empty collection raises no event.
			var old = new List<T>(this);
			base.ClearItems();
			if(old.Count > 0)
				ItemsRemoved?.Invoke(this, new DXObservableCollectionChangedEventArgs<T>(old));
		}
	}
	public class DXObservableCollectionChangedEventArgs<T> : EventArgs {
		public DXObservableCollectionChangedEventArgs(IReadOnlyList<T> items) { Items = items; }
		public IReadOnlyList<T> Items { get; }
	}
}
