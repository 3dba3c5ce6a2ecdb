using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Maui.DataForm.Internal {
	/// <summary>
	/// A list kept in the order of its comparer: Add inserts after the items the new one does not sort
	/// before, so items that compare equal (or that the comparer puts last) keep the order they came in.
	/// </summary>
	internal class SortedList<T> : IEnumerable<T> {
		readonly List<T> items = new List<T>();
		readonly IComparer<T> comparer;
		public SortedList(IComparer<T> comparer) {
			this.comparer = comparer;
		}
		public int Count => items.Count;
		public T this[int index] => items[index];
		public void Add(T item) {
			int index = items.Count;
			while(index > 0 && comparer.Compare(item, items[index - 1]) < 0)
				index--;
			items.Insert(index, item);
		}
		public bool Remove(T item) => items.Remove(item);
		public int DXIndexOf(T item) => items.IndexOf(item);
		/// <summary>
		/// Re-sorts after the items' sort keys changed.
		/// </summary>
		public void Sort() {
			var old = items.ToArray();
			items.Clear();
			foreach(var item in old)
				Add(item);
		}
		public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
	}
}
