/*
 * Lays out visible children by docking each one against a side of a shrinking free rectangle, and
 * separately forwards child add and remove notices to MAUI's VisualDiagnostics. Measuring and
 * arranging walk the same visible children in the same order. A child's attached Dock value
 * therefore decides both how it adds to the desired size and where it is placed, and the last
 * visible child ignores its Dock. HotReloadHelper keeps the owning element and reports either
 * whole child sequences or the changes carried by a collection-changed event.
 */
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// Docks each child, in order, to a side of what is left (Dock, Left by default); the last child fills the rest.
	/// </summary>
	public class DXDockLayout : DXLayoutBase {
		/// <summary>
		/// Changing a child's Dock re-measures its parent only when that parent is a DXDockLayout;
		/// on any other parent the value is just stored.
		/// </summary>
		public static readonly BindableProperty DockProperty = BindableProperty.CreateAttached("Dock", typeof(Dock), typeof(DXDockLayout), Dock.Left,
			propertyChanged: (b, o, n) => ((b as Element)?.Parent as DXDockLayout)?.InvalidateMeasure());
		public static Dock GetDock(BindableObject view) => (Dock)view.GetValue(DockProperty);
		public static void SetDock(BindableObject view, Dock value) => view.SetValue(DockProperty, value);

		/// <summary>
		/// Each child is measured against what the earlier children left free: side-docked children
		/// add width, while top/bottom children and the last child add height. Example at 300x200:
		/// a Left child of 50x100, then a Top child (measured at 250x200) of 250x30, then a last
		/// child (measured at 250x170) of 250x80. These give width 300, usedWidth 50, height 100
		/// and usedHeight 110, so the result is 300x110.
		/// </summary>
		protected override Size MeasureCore(Size s) {
			double usedWidth = 0, usedHeight = 0, width = 0, height = 0;
			var children = Children.Where(x => x.IsVisible).ToList();
			for(int i = 0; i < children.Count; i++) {
				var size = MeasureChild(children[i], new Size(Math.Max(0, s.Width - usedWidth), Math.Max(0, s.Height - usedHeight)), false);
				// The last child counts as stacked vertically whatever its Dock, matching
				// ArrangeCore, where it simply fills the remainder.
				if(i == children.Count - 1 || GetDock(children[i]) is Dock.Top or Dock.Bottom) {
					width = Math.Max(width, usedWidth + size.Width);
					usedHeight += size.Height;
				} else {
					height = Math.Max(height, usedHeight + size.Height);
					usedWidth += size.Width;
				}
			}
			// Takes the larger of the widest stacked row and the total side width, and likewise
			// for height, so that neither a row nor a side column is left out of the result.
			return new Size(Math.Max(width, usedWidth), Math.Max(height, usedHeight));
		}
		protected override void ArrangeCore(Rect bounds) {
			var rest = bounds;
			var children = Children.Where(x => x.IsVisible).ToList();
			for(int i = 0; i < children.Count; i++) {
				var child = children[i];
				var size = GetDesiredSize(child, true);
				// The last visible child gets all remaining space and ends the loop, so its own
				// Dock value is never read here.
				if(i == children.Count - 1) {
					ArrangeChild(child, rest, false);
					break;
				}
				switch(GetDock(child)) {
					case Dock.Left:
						// The child is clipped to the free width, but the free rectangle shrinks
						// by the child's full desired width, with the remaining width clamped at
						// zero.
						ArrangeChild(child, new Rect(rest.X, rest.Y, Math.Min(size.Width, rest.Width), rest.Height), false);
						rest = new Rect(rest.X + size.Width, rest.Y, Math.Max(0, rest.Width - size.Width), rest.Height);
						break;
					case Dock.Right:
						// The child is placed against the right edge of the free area, with its X
						// clamped so it never starts left of that area.
						ArrangeChild(child, new Rect(Math.Max(rest.X, rest.Right - size.Width), rest.Y, Math.Min(size.Width, rest.Width), rest.Height), false);
						rest = new Rect(rest.X, rest.Y, Math.Max(0, rest.Width - size.Width), rest.Height);
						break;
					case Dock.Top:
						ArrangeChild(child, new Rect(rest.X, rest.Y, rest.Width, Math.Min(size.Height, rest.Height)), false);
						rest = new Rect(rest.X, rest.Y + size.Height, rest.Width, Math.Max(0, rest.Height - size.Height));
						break;
					// Every Dock value other than Left, Right and Top lands here, Bottom among
					// them: the child sits on the free area's bottom edge.
					default:
						ArrangeChild(child, new Rect(rest.X, Math.Max(rest.Y, rest.Bottom - size.Height), rest.Width, Math.Min(size.Height, rest.Height)), false);
						rest = new Rect(rest.X, rest.Y, rest.Width, Math.Max(0, rest.Height - size.Height));
						break;
				}
			}
		}
	}
}

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Tells MAUI's visual diagnostics (XAML hot reload's live tree) of children a control adds and removes itself.
	/// </summary>
	public class HotReloadHelper {
		readonly Element owner;
		public HotReloadHelper() { }
		public HotReloadHelper(Element owner) { this.owner = owner; }
		/// <summary>
		/// Reports each Element in the sequence as added at 0, 1, 2 and so on in enumeration order;
		/// non-Element items are skipped and do not use up an index.
		/// </summary>
		public void SubscribeChildren(System.Collections.IEnumerable children) {
			int index = 0;
			foreach(var child in children.OfType<Element>())
				VisualDiagnostics.OnChildAdded(owner, child, index++);
		}
		/// <summary>
		/// Mirrors SubscribeChildren, giving the same indexes but reporting removals.
		/// </summary>
		public void UnsubscribeChildren(System.Collections.IEnumerable children) {
			int index = 0;
			foreach(var child in children.OfType<Element>())
				VisualDiagnostics.OnChildRemoved(owner, child, index++);
		}
		/// <summary>
		/// Removals are reported before additions, so a Replace appears as a remove followed by an
		/// add. Every removed item is reported at OldStartingIndex, while added items get
		/// consecutive indexes starting at NewStartingIndex.
		/// </summary>
		public void OnChildrenCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
			if(e.OldItems != null)
				foreach(var child in e.OldItems.OfType<Element>())
					VisualDiagnostics.OnChildRemoved(owner, child, e.OldStartingIndex);
			if(e.NewItems != null) {
				int index = e.NewStartingIndex;
				foreach(var child in e.NewItems.OfType<Element>())
					VisualDiagnostics.OnChildAdded(owner, child, index++);
			}
		}
		public static class VisualDiagnosticsHelper {
			public static void OnChildRemoved(Element parent, Element child, int index) => VisualDiagnostics.OnChildRemoved(parent, child, index);
		}
	}
}
