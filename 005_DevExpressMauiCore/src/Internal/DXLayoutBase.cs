using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// A view laying out its Children itself. With InverseLayoutCore the derived layout works along
	/// the horizontal axis and the base swaps the axes (width for height) on the way in and out.
	/// </summary>
	[ContentProperty(nameof(Children))]
	public abstract class DXLayoutBase : DXViewBase {
		public ObservableCollection<VisualElement> Children => VisualChildrenCore;
		protected virtual bool InverseLayoutCore => false;
		protected override Size MeasureOverride(double widthConstraint, double heightConstraint) {
			var size = new Size(widthConstraint, heightConstraint);
			var result = InverseLayoutCore ? MeasureCore(size.Inverse()).Inverse() : MeasureCore(size);
			DesiredSize = result;
			return result;
		}
		protected override Size ArrangeOverride(Rect bounds) {
			ArrangeCore(InverseLayoutCore ? bounds.Inverse() : bounds);
			return bounds.Size;
		}
		protected override void ArrangeCore(Rect bounds) { }
		Size Axes(Size s, bool ignoreInverse) => InverseLayoutCore && !ignoreInverse ? s.Inverse() : s;
		protected Size MeasureChild(VisualElement child, Size available, bool ignoreInverse) {
			var a = Axes(available, ignoreInverse);
			return Axes(((IView)child).Measure(a.Width, a.Height), ignoreInverse);
		}
		protected void ArrangeChild(VisualElement child, Rect bounds, bool ignoreInverse) =>
			((IView)child).Arrange(InverseLayoutCore && !ignoreInverse ? bounds.Inverse() : bounds);
		protected Size GetSizeRequest(VisualElement child) => Axes(new Size(child.WidthRequest, child.HeightRequest), false);
		protected Size GetMaxSizeRequest(VisualElement child) => Axes(new Size(child.MaximumWidthRequest, child.MaximumHeightRequest), false);
		protected Size GetDesiredSize(VisualElement child, bool withMargin) {
			var size = child.DesiredSize;
			if(!withMargin && child is View view)
				size = new Size(Math.Max(0, size.Width - view.Margin.HorizontalThickness), Math.Max(0, size.Height - view.Margin.VerticalThickness));
			return Axes(size, false);
		}
	}
	/// <summary>
	/// Splits a length between items: fixed (absolute) items get their length, star items share what
	/// is left by their star weight, each capped by its maximum (what a capped item leaves goes to the
	/// others).
	/// </summary>
	public static class SizeCalculator {
		public static IEnumerable<double> Measure(IEnumerable<ConstrainedSize> sizes, double available) {
			var items = sizes.ToList();
			var result = new double[items.Count];
			var stars = new List<int>();
			for(int i = 0; i < items.Count; i++) {
				if(items[i].Length.IsStar)
					stars.Add(i);
				else {
					result[i] = items[i].Length.IsAuto ? items[i].Desired : Math.Min(items[i].Length.Value, items[i].Max);
					available -= result[i];
				}
			}
			while(stars.Count > 0) {
				double left = Math.Max(0, available);
				double weight = stars.Sum(i => items[i].Length.Value);
				var capped = stars.Where(i => left * items[i].Length.Value / weight > items[i].Max).ToList();
				if(capped.Count == 0) {
					foreach(int i in stars)
						result[i] = left * items[i].Length.Value / weight;
					break;
				}
				foreach(int i in capped) {
					result[i] = items[i].Max;
					available -= result[i];
					stars.Remove(i);
				}
			}
			return result;
		}
	}
}
