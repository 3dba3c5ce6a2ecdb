/*
 * Each collection's CollectionChanged goes to one handler that walks the removed items, then the
 * added ones, and passes each callback the child, its index in the collection, and whether the
 * change came from the visual collection.
 */
using System;
using System.Collections.Specialized;
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Keeps an element's logical (and visual) children: an element added to either collection
	/// becomes the owner's logical child, and the owner's callbacks hear of each add and removal.
	/// </summary>
	public class DXChildrenConnector {
		readonly Element owner;
		readonly Action<Element, int, bool> onAdded;
		readonly Action<Element, int, bool> onRemoved;
		/// <summary>
		/// With hasVisualChildren false, VisualChildren stays null, so callers must check it before
		/// use.
		/// </summary>
		public DXChildrenConnector(Element owner, Action<Element, int, bool> onAdded, Action<Element, int, bool> onRemoved, bool hasVisualChildren) {
			this.owner = owner;
			this.onAdded = onAdded;
			this.onRemoved = onRemoved;
			LogicalChildren = new DXObservableCollection<Element>();
			LogicalChildren.CollectionChanged += (s, e) => OnChanged(e, false);
			if(hasVisualChildren) {
				VisualChildren = new DXObservableCollection<Element>();
				VisualChildren.CollectionChanged += (s, e) => OnChanged(e, true);
			}
		}
		public DXObservableCollection<Element> LogicalChildren { get; }
		public DXObservableCollection<Element> VisualChildren { get; }
		/// <summary>
		/// Removals run before additions, so a replace event detaches the old element from the
		/// owner before the new one is attached.
		/// </summary>
		void OnChanged(NotifyCollectionChangedEventArgs e, bool isVisual) {
			if(e.OldItems != null)
				for(int i = 0; i < e.OldItems.Count; i++) {
					var child = (Element)e.OldItems[i];
					owner.RemoveLogicalChild(child);
					// The index is the event's starting index plus the position in the batch:
					// removing two items at index 3 reports 3 and 4.
					onRemoved?.Invoke(child, e.OldStartingIndex + i, isVisual);
				}
			if(e.NewItems != null)
				for(int i = 0; i < e.NewItems.Count; i++) {
					var child = (Element)e.NewItems[i];
					owner.AddLogicalChild(child);
					onAdded?.Invoke(child, e.NewStartingIndex + i, isVisual);
				}
		}
	}
}
