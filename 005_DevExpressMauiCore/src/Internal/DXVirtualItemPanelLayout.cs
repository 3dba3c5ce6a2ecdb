/*
 * Measure walks every item from the first and sums their lengths to place each one. Only items
 * overlapping the viewport along the scroll axis get a view, are measured and are recorded in
 * VisibleElements. ArrangeChildren then places those views shifted by Offset. Views are cached per
 * index and rebound on every measure. The lengths learned by measuring feed later Start, ScrollTo
 * and extent results. Zoom only changes scale and suggests an offset; the caller re-measures and
 * applies it.
 */
namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Lays items out one after another along the scroll axis, realizing views only for the items in
	/// the viewport at Offset (a view per item, made by ViewFactory and bound by ViewBinding).
	/// </summary>
	public class DXVirtualItemPanelLayout {
		const double EstimatedItemLength = 44;
		readonly Action<LayoutElement> addView;
		readonly Dictionary<int, View> views = new Dictionary<int, View>();
		readonly Dictionary<int, double> lengths = new Dictionary<int, double>();
		double scale = 1;
		Size viewport;
		public DXVirtualItemPanelLayout(Action<LayoutElement> addView) {
			this.addView = addView;
		}
		public bool IsVertical { get; set; } = true;
		public int ItemsCount { get; set; }
		public Func<int, (object item, int index)> ItemGetter { get; set; }
		public Func<(object item, int index), View> ViewFactory { get; set; }
		public Action<View, object> ViewBinding { get; set; }
		public Point Offset { get; set; }
		internal VisibleElementCollection VisibleElements { get; private set; } = new VisibleElementCollection(16);

		double Along(Size s) => IsVertical ? s.Height : s.Width;
		double Across(Size s) => IsVertical ? s.Width : s.Height;
		double OffsetAlong => IsVertical ? Offset.Y : Offset.X;
		/// <summary>
		/// An unmeasured item counts as 44. Measured lengths are stored unscaled and multiplied
		/// here, so at scale 2 an item measured at 30 counts as 60.
		/// </summary>
		double LengthOf(int index) => (lengths.TryGetValue(index, out var length) ? length : EstimatedItemLength) * scale;
		double Start(int index) {
			double start = 0;
			for(int i = 0; i < index; i++)
				start += LengthOf(i);
			return start;
		}
		Point ToOffset(double along) => IsVertical ? new Point(Offset.X, along) : new Point(along, Offset.Y);

		public Size Measure(double width, double height) {
			viewport = new Size(width, height);
			VisibleElements = new VisibleElementCollection(16);
			double across = 0, start = 0;
			for(int i = 0; i < ItemsCount; i++) {
				// Visibility test: with offset 100 and viewport 200, an item spanning 80 to 124 is
				// realized, and one starting at 301 is not.
				if(start + LengthOf(i) >= OffsetAlong && start <= OffsetAlong + Along(viewport)) {
					var view = GetView(i);
					var size = ((IView)view).Measure(IsVertical ? width : double.PositiveInfinity, IsVertical ? double.PositiveInfinity : height);
					// The bounds below and the running start both use this freshly measured
					// length, so every later item shifts to follow it.
					lengths[i] = Along(size);
					across = Math.Max(across, Across(size));
					VisibleElements.AddToEnd(new LayoutElement(i, view) { Bounds = IsVertical ? new Rect(0, start, width, LengthOf(i)) : new Rect(start, 0, LengthOf(i), height) });
				}
				start += LengthOf(i);
			}
			// The extent along the axis is the sum of all item lengths; across the axis it is
			// never less than the viewport.
			return IsVertical ? new Size(Math.Max(across, width), start) : new Size(start, Math.Max(across, height));
		}
		View GetView(int index) {
			var item = ItemGetter(index);
			if(!views.TryGetValue(index, out var view)) {
				// A view is made and handed to addView once per index; later measures reuse it and
				// only rebind it.
				views[index] = view = ViewFactory(item);
				addView(new LayoutElement(index, view));
			}
			ViewBinding?.Invoke(view, item.item);
			return view;
		}
		public void ArrangeChildren(Size size) {
			foreach(var element in VisibleElements.Items)
				((IView)element.View).Arrange(new Rect(element.Bounds.X - Offset.X, element.Bounds.Y - Offset.Y, element.Bounds.Width, element.Bounds.Height));
		}
		public void ScrollTo(int index, out Point offset, DXScrollToPosition position) {
			double start = Start(index), end = start + LengthOf(index), length = Along(viewport);
			offset = position switch {
				DXScrollToPosition.Start => ToOffset(start),
				DXScrollToPosition.End => ToOffset(Math.Max(0, end - length)),
				_ => ToOffset(start < OffsetAlong ? start : end > OffsetAlong + length ? Math.Max(0, end - length) : OffsetAlong)
			};
		}
		/// <summary>
		/// Scales item lengths, keeping the content under the focus point where it was.
		/// </summary>
		public void Zoom(double newScale, Point focusPointInViewport, out Point offset) {
			double factor = newScale / scale;
			scale = newScale;
			// Going from scale 1 to 2 with offset 100 and focus 50, the content point at 150 moves
			// to 300, so the new offset is 250.
			offset = new Point((Offset.X + focusPointInViewport.X) * factor - focusPointInViewport.X, (Offset.Y + focusPointInViewport.Y) * factor - focusPointInViewport.Y);
		}
		/// <summary>
		/// Clearing lengths sends every item back to the 44 estimate; cached views stay unless
		/// resetViews.
		/// </summary>
		public void Clear(bool resetViews) {
			VisibleElements = new VisibleElementCollection(16);
			lengths.Clear();
			if(resetViews)
				views.Clear();
		}
		/// <summary>
		/// Start of the index past the last item is the total length; it re-sums every item on each
		/// read.
		/// </summary>
		internal double ExtentAlong => Start(ItemsCount);
		internal double ViewportAlong => Along(viewport);
	}
	public partial class DXVirtualItemPanel {
		/// <summary>
		/// Keeps the offset within the content (no further than the content's end less the viewport).
		/// </summary>
		void CorrectOffsetIfNeeded() {
			// Only the coordinate along the axis is clamped, and only from above: extent 1000 and
			// viewport 300 cap it at 700.
			double max = Math.Max(0, layout.ExtentAlong - layout.ViewportAlong);
			var o = layout.Offset;
			Offset = IsVertical ? new Point(o.X, Math.Min(o.Y, max)) : new Point(Math.Min(o.X, max), o.Y);
		}
	}
}
