/*
 * IList<T> helpers that mirror List<T> range and search methods, using the List<T> implementation
 * directly when the list is one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
    public static class IListExtensions {
        public static int BinarySearch<T>(this System.Collections.Generic.IList<T> list, T item) {
            return BinarySearch(list, 0, list.Count, item, System.Collections.Generic.Comparer<T>.Default);
        }
        /// <summary>
        /// A null comparer falls back to Comparer&lt;T&gt;.Default.
        /// </summary>
        public static int BinarySearch<T>(this System.Collections.Generic.IList<T> list, int index, int count, T item, System.Collections.Generic.IComparer<T> comparer) {
            if (comparer == null)
                comparer = System.Collections.Generic.Comparer<T>.Default;
            return BinarySearchCore(list, index, count, item, comparer);
        }
        /// <summary>
        /// The list must be sorted by the comparer. A match returns its index; otherwise the
        /// complement of the insertion point is returned. Searching [1, 3, 5] for 4: i = 1 moves lo
        /// to 2, i = 2 moves hi to 1, and the result is ~2 = -3.
        /// </summary>
        static int BinarySearchCore<T>(System.Collections.Generic.IList<T> list, int index, int count, T item, System.Collections.Generic.IComparer<T> comparer) {
            int lo = index;
            int hi = index + count - 1;
            while(lo <= hi) {
                // Taking half the distance keeps lo + hi from overflowing.
                int i = lo + ((hi - lo) >> 1);
                int order = comparer.Compare(item, list[i]);
                if(order == 0) return i;
                if(order > 0) {
                    lo = i + 1;
                } else {
                    hi = i - 1;
                }
            }
            return ~lo;
        }

        public static void InsertRange<T>(this System.Collections.Generic.IList<T> list, int index, IEnumerable<T> items) {
            var concreteList = list as System.Collections.Generic.List<T>;
            if (concreteList != null) {
                concreteList.InsertRange(index, items);
                return;
            }
            foreach (T item in items) {
                // The index is advanced after each insert so the items keep their input order.
                list.Insert(index++, item);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void RemoveRange<T>(this System.Collections.Generic.IList<T> list, int index, int count) {
            var concreteList = list as System.Collections.Generic.List<T>;
            if(concreteList != null) {
                concreteList.RemoveRange(index, count);
                return;
            }
            for(int i = 0; i < count; i++) {
                // Each removal shifts the later items down, so the same index is removed count
                // times.
                list.RemoveAt(index);
            }
        }


    }
}
