/*
 * A swipe action: visibility, background color, size, optional view, a write-only cancel flag and
 * a tap handler.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.CollectionView.Internal {
	public interface ISwipeItem {
		bool IsCanceled { set; }
		bool ActualIsVisible { get; }
		Color BackgroundColor { get; }
		double Size { get; }
		View View { get; }
		void DoTap(int itemHandle, object item);
	}
}
