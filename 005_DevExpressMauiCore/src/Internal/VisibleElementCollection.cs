/*
 * Window of laid-out elements in item order that grows and shrinks at either end. It tracks the
 * item-source index of its first element so a position in the window maps to an index in the items
 * source. int.MaxValue marks an empty window.
 */
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
    class VisibleElementCollection {
        public IEnumerable<LayoutElement> Items => List;
        public int Count => List.Count;
        public int Capacity => List.Capacity;
        /// <summary>
        /// An empty collection returns default instead of throwing; a nonempty one still throws for
        /// an out-of-range index.
        /// </summary>
        public LayoutElement this[int index] => Count <= 0 ? default : List[index];
        public LayoutElement First => Count <= 0 ? default : List[0];
        public LayoutElement Last => Count <= 0 ? default : List[Count - 1];

        List<LayoutElement> List { get; }
        /// <summary>
        /// Starts at int.MaxValue so the first Math.Min in an add method takes that element's
        /// Index.
        /// </summary>
        public int IndexInItemsSource { get; private set; } = int.MaxValue;

        public VisibleElementCollection(int capacity) {
            List = new List<LayoutElement>(capacity);
        }

        /// <summary>
        /// Assumes consecutive indices: with elements 5, 6, 7 the start is 5 and i = 2 maps to 7.
        /// </summary>
        public int GetIndexInItemsSource(int i) {
            return IndexInItemsSource + i;
        }

        public void AddToStart(LayoutElement element) {
            List.Insert(0, element);
            // Prepending an element with a lower Index moves the start down: start 5 plus element
            // 4 gives 4.
            IndexInItemsSource = System.Math.Min(IndexInItemsSource, element.Index);
        }

        public void AddToEnd(LayoutElement element) {
            List.Add(element);
            // Appending normally keeps the start, since a later element has a higher Index.
            IndexInItemsSource = System.Math.Min(IndexInItemsSource, element.Index);
        }

        public void RemoveElement(bool fromStart) {
            if(fromStart) RemoveFirst();
            else RemoveLast();
        }

        void RemoveLast() {
            List.RemoveAt(Count - 1);
            // The start stays unchanged unless the window is now empty, when it resets to
            // int.MaxValue.
            if(List.Count == 0) IndexInItemsSource = int.MaxValue;
        }

        void RemoveFirst() {
            List.RemoveAt(0);
            // The start moves to the new first element: 5, 6, 7 becomes 6, 7 with start 6.
            IndexInItemsSource = List.Count == 0 ? int.MaxValue : First.Index;
        }
    }
}
