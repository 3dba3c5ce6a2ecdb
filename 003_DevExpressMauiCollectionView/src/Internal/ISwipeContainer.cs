/*
 * Swipe setup: the full-swipe mode and the items for the start and end edges.
 */
using System.Collections.Generic;
namespace DevExpress.Maui.CollectionView.Internal {
	public interface ISwipeContainer {
		FullSwipeMode FullSwipeMode { get; }
		IEnumerable<ISwipeItem> StartSwipeItems { get; }
		IEnumerable<ISwipeItem> EndSwipeItems { get; }
	}
}
