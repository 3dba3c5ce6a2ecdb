/*
 * Lays out the visible children in a single line. Measuring adds up child widths plus spacing,
 * takes the tallest child height, and clamps the width to the space available. Arranging picks an
 * algorithm from the alignment mode and hands each child a rect through an index callback.
 * ArrangeCore builds a DXSize (request, max request, desired) for each visible child and passes
 * the list to the static Arrange, whose helpers advance a running x offset and give every child
 * the full bounds height. The static Measure and Arrange take delegates, and ArrangeInverse swaps
 * axes so the same horizontal algorithms can run along the other axis.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Maui.Core {
    public class DXStackLayout : DXLayoutBase {
        /// <summary>
        /// Each of the three properties calls InvalidateMeasure on change, so a new orientation,
        /// spacing or alignment triggers a fresh measure and arrange pass.
        /// </summary>
        public static readonly BindableProperty OrientationProperty
            = BindableProperty.Create(nameof(Orientation), typeof(StackOrientation), typeof(DXStackLayout), defaultValue: StackOrientation.Vertical, defaultBindingMode: BindingMode.OneWay, propertyChanged: (x, ov, nv) => ((DXStackLayout)x).InvalidateMeasure());
        public static readonly BindableProperty ItemSpacingProperty
            = BindableProperty.Create(nameof(ItemSpacing), typeof(double), typeof(DXStackLayout), defaultValue: 0.0, defaultBindingMode: BindingMode.OneWay, propertyChanged: (x, ov, nv) => ((DXStackLayout)x).InvalidateMeasure());
        public static readonly BindableProperty ItemAlignmentProperty
            = BindableProperty.Create(nameof(ItemAlignment), typeof(LayoutItemAlignment), typeof(DXStackLayout), defaultValue: LayoutItemAlignment.Start, defaultBindingMode: BindingMode.OneWay, propertyChanged: (x, ov, nv) => ((DXStackLayout)x).InvalidateMeasure());

        public StackOrientation Orientation {
            get => (StackOrientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }
        public double ItemSpacing {
            get => (double)GetValue(ItemSpacingProperty);
            set => SetValue(ItemSpacingProperty, value);
        }
        public LayoutItemAlignment ItemAlignment {
            get => (LayoutItemAlignment)GetValue(ItemAlignmentProperty);
            set => SetValue(ItemAlignmentProperty, value);
        }

        /// <summary>
        /// Returns true for every orientation other than Horizontal, so the default Vertical value
        /// yields true.
        /// </summary>
        protected override bool InverseLayoutCore => Orientation != StackOrientation.Horizontal;

        protected override Size MeasureCore(Size s) => Measure(s, ItemSpacing, Children, (child, a) => MeasureChild(child, a, false));
        protected override void ArrangeCore(Rect bounds) {
            // The visible list is materialized once so the indexes in itemsSizes and in the
            // arrange callback refer to the same child. Reordering or filtering only one of the
            // two would hand rects to the wrong child.
            var visibleChildren = Children.Where(x => x.IsVisible).ToList();
            var itemsSizes = visibleChildren.Select(it => new DXSize(GetSizeRequest(it), GetMaxSizeRequest(it), GetDesiredSize(it, true))).ToList();
            Arrange(ItemAlignment, bounds, itemsSizes, ItemSpacing, (i, r) => ArrangeChild(visibleChildren[i], r, false));
        }

        /// <summary>
        /// Each visible child is measured with unbounded width and the available height. For
        /// example, widths 40, 50 and 60 with spacing 8 give 150 + 16 = 166, which is cut to 120
        /// when s.Width is 120.
        /// </summary>
        internal static Size Measure(Size s, double spacing, IEnumerable<VisualElement> children, Func<VisualElement, Size, Size> measureChild) {
            double width = 0, height = 0, index = 0;
            foreach(var it in children.Where(x => x.IsVisible)) {
                var r = measureChild(it, new Size(double.PositiveInfinity, s.Height));
                height = Math.Max(height, r.Height);
                width += r.Width;
                index++;
            }
            var normalizedSpacing = spacing.FloorByDpiOnAndroid();
            // Spacing is only added between children, so one child or none adds no spacing.
            width += index > 1 ? normalizedSpacing * (index - 1) : 0;
            if(width > s.Width)
                width = s.Width;
            return new Size(width, height);
        }
        internal static void Arrange(LayoutItemAlignment itemsAlignment, Rect bounds, IList<DXSize> itemsSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            // Start, Center and the Space modes only need desired sizes, while Fill and
            // FillUniform also use request and max request. An alignment value not listed here
            // arranges nothing.
            switch(itemsAlignment) {
                case LayoutItemAlignment.Start: ArrangeStart(bounds, itemsSizes.Select(it => it.Desired).ToList(), spacing, arrangeDelegate); break;
                case LayoutItemAlignment.Center: ArrangeCenter(bounds, itemsSizes.Select(it => it.Desired).ToList(), spacing, arrangeDelegate); break;
                case LayoutItemAlignment.Fill: ArrangeFill(bounds, itemsSizes, spacing, arrangeDelegate); break;
                case LayoutItemAlignment.FillUniform: ArrangeFillUniform(bounds, itemsSizes, spacing, arrangeDelegate); break;
                case LayoutItemAlignment.SpaceAround: ArrangeSpaceAround(bounds, itemsSizes.Select(it => it.Desired).ToList(), spacing, arrangeDelegate); break;
                case LayoutItemAlignment.SpaceBetween: ArrangeSpaceBetween(bounds, itemsSizes.Select(it => it.Desired).ToList(), spacing, arrangeDelegate); break;
                case LayoutItemAlignment.SpaceEvenly: ArrangeSpaceEvenly(bounds, itemsSizes.Select(it => it.Desired).ToList(), spacing, arrangeDelegate); break;
            }
        }
        /// <summary>
        /// The bounds and every size are converted with Inverse, run through the horizontal
        /// algorithms, and each resulting rect is converted back before it reaches the caller.
        /// </summary>
        internal static void ArrangeInverse(LayoutItemAlignment itemsAlignment, Rect bounds, IList<DXSize> itemsSizes, double spacing, ArrangeDelegate arrangeDelegate) =>
            Arrange(itemsAlignment, bounds.Inverse(), itemsSizes.Select(x => x.Inverse()).ToList(), spacing, (i, r) => arrangeDelegate(i, r.Inverse()));
        static void ArrangeStart(Rect bounds, IList<Size> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;
            spacing = spacing.FloorByDpiOnAndroid();
            for(int i = 0; i < childrenSizes.Count; i++) {
                var width = childrenSizes[i].Width;
                // The running x stays unrounded, so only each child position is rounded and
                // rounding error does not pile up across children.
                var childX = x.RoundByDpiOnAndroid();
                arrangeDelegate(i, new Rect(new Point(childX, y), new Size(width, bounds.Height)));
                x += width + spacing;
            }
        }
        static void ArrangeCenter(Rect bounds, IList<Size> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;
            spacing = spacing.FloorByDpiOnAndroid();
            // dx is the free width left after the children and the gaps between them. With width
            // 200, children 40 and 60 and spacing 10, dx is 90 and the group starts 45 in. When
            // the children overflow, dx is not positive and they start at the left edge.
            var dx = bounds.Width - childrenSizes.Sum(x => x.Width) - spacing * (childrenSizes.Count - 1);
            if(dx > 0) {
                x += dx / 2;
                x = x.FloorByDpiOnAndroid();
            }
            for(int i = 0; i < childrenSizes.Count; i++) {
                var width = childrenSizes[i].Width;
                var childX = x.RoundByDpiOnAndroid();
                arrangeDelegate(i, new Rect(new Point(childX, y), new Size(width, bounds.Height)));
                x += width + spacing;
            }
        }
        static void ArrangeFillUniform(Rect bounds, IList<DXSize> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;
            var dx = bounds.Width - spacing * (childrenSizes.Count - 1);
            // SizeCalculator works out the widths. A child without a request width (-1) becomes a
            // star length, and any other child becomes a fixed length equal to its request width.
            var childrenWidth = SizeCalculator.Measure(childrenSizes.Select(x => x.ToConstrainedSize()), dx).ToList();
            for(int i = 0; i < childrenSizes.Count; i++) {
                var width = childrenWidth[i];
                arrangeDelegate(i, new Rect(new Point(x, y), new Size(width, bounds.Height)));
                x += width + spacing;
            }
        }
        static void ArrangeFill(Rect bounds, IList<DXSize> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;

            // This is the total width left over after desired widths and spacing. When it is not
            // positive, every extra stays 0 and each child gets only its desired width.
            var extraWidthForEachItem = bounds.Width - spacing * (childrenSizes.Count - 1) - childrenSizes.Sum(x => x.Desired.Width);
            var childrenWidthExtra = new double[childrenSizes.Count];
            int filledChildren = 0;
            if(extraWidthForEachItem > 0) {
                // -1 marks a child whose extra width is still unassigned. Children with an
                // explicit request width are locked to 0 extra right after.
                for(int i = 0; i < childrenSizes.Count; i++)
                    childrenWidthExtra[i] = -1;
                for(int i = 0; i < childrenSizes.Count; i++) {
                    if(childrenSizes[i].Request.Width != -1) {
                        childrenWidthExtra[i] = 0;
                        filledChildren++;
                    }
                }
                // minWidth is the equal share of the remaining extra among the unassigned
                // children.
                var minWidth = extraWidthForEachItem / (childrenSizes.Count - filledChildren);
                for(int i = 0; i < childrenSizes.Count; i++) {
                    // A child whose max request allows less than the current share takes only what
                    // it can grow by, and the rest is split again among the others. Example:
                    // bounds 300, spacing 0, three desired widths of 50, first max 60. The extra
                    // is 150 and the share 50. The first child takes 10, so the share becomes 140
                    // / 2 = 70, giving widths 60, 120, 120.
                    var d = childrenSizes[i].MaxRequest.Width - childrenSizes[i].Desired.Width;
                    if(d < minWidth && childrenWidthExtra[i] == -1) {
                        childrenWidthExtra[i] = d;
                        filledChildren++;
                        extraWidthForEachItem -= d;
                        minWidth = extraWidthForEachItem / (childrenSizes.Count - filledChildren);
                    }
                }
                // Children that are still unassigned receive the last computed share.
                for(int i = 0; i < childrenSizes.Count; i++) {
                    if(childrenWidthExtra[i] == -1)
                        childrenWidthExtra[i] = minWidth;
                }
            }

            for(int i = 0; i < childrenSizes.Count; i++) {
                var width = childrenSizes[i].Desired.Width + childrenWidthExtra[i];
                arrangeDelegate(i, new Rect(new Point(x, y), new Size(width, bounds.Height)));
                x += width + spacing;
            }
        }
        static void ArrangeSpaceAround(Rect bounds, IList<Size> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;
            spacing = spacing.FloorByDpiOnAndroid();
            var dx = bounds.Width - spacing * (childrenSizes.Count - 1) - childrenSizes.Sum(it => it.Width);
            double middle = 0;
            if(dx > 0) {
                // Half of each child's share of free space goes on both of its sides, so inner
                // gaps are twice the edge margins. Width 300, two children of 50, spacing 0:
                // middle is 50 and the children start at 50 and 200.
                middle = dx / childrenSizes.Count / 2;
                middle = middle.FloorByDpiOnAndroid();
            }
            for(int i = 0; i < childrenSizes.Count; i++) {
                x += middle;
                var width = childrenSizes[i].Width;
                var childX = x.RoundByDpiOnAndroid();
                arrangeDelegate(i, new Rect(new Point(childX, y), new Size(width, bounds.Height)));
                x += width + spacing + middle;
            }
        }
        static void ArrangeSpaceEvenly(Rect bounds, IList<Size> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;
            spacing = spacing.FloorByDpiOnAndroid();
            var dx = bounds.Width - spacing * (childrenSizes.Count - 1) - childrenSizes.Sum(it => it.Width);
            double evenly = 0;
            // When the free space is smaller than two spacings, the group is only centered and the
            // gaps stay equal to spacing.
            if(dx > 0 && dx < 2 * spacing) {
                x += dx / 2;
                x = x.FloorByDpiOnAndroid();
            } else if(dx > 0) {
                // Every gap and both edges end up as spacing + evenly. Width 300, two children of
                // 60, spacing 10: dx is 170 and evenly is 150 / 3 = 50, so the children start at
                // 60 and 180 and leave 60 at the right edge.
                evenly = (dx - spacing * 2) / (childrenSizes.Count + 1);
                evenly = evenly.FloorByDpiOnAndroid();
                x += spacing + evenly;
            }
            for(int i = 0; i < childrenSizes.Count; i++) {
                var width = childrenSizes[i].Width;
                var childX = x.RoundByDpiOnAndroid();
                arrangeDelegate(i, new Rect(new Point(childX, y), new Size(width, bounds.Height)));
                x += width + spacing + evenly;
            }
        }
        static void ArrangeSpaceBetween(Rect bounds, IList<Size> childrenSizes, double spacing, ArrangeDelegate arrangeDelegate) {
            var x = bounds.X;
            var y = bounds.Y;
            spacing = spacing.FloorByDpiOnAndroid();
            var dx = bounds.Width - spacing * (childrenSizes.Count - 1) - childrenSizes.Sum(it => it.Width);
            var increment = 0d;
            if(dx > 0) {
                // The free space is split among the gaps only, so the first child touches the left
                // edge and the last one ends at the right edge. Width 300, three children of 50,
                // spacing 0: increment is 75 and the children start at 0, 125 and 250.
                increment = dx / (childrenSizes.Count - 1);
                increment = increment.FloorByDpiOnAndroid();
            }
            for(int i = 0; i < childrenSizes.Count; i++) {
                var width = childrenSizes[i].Width;
                var childX = x.RoundByDpiOnAndroid();
                arrangeDelegate(i, new Rect(new Point(childX, y), new Size(width, bounds.Height)));
                x += width + spacing + increment;
            }
        }

        /// <summary>
        /// Request is the explicit size request, with -1 meaning none along that axis. MaxRequest
        /// caps growth in Fill, and Desired is the measured size.
        /// </summary>
        internal record struct DXSize(Size Request, Size MaxRequest, Size Desired) {
            /// <summary>
            /// Swaps width and height in all three sizes, so a vertical line can be treated as a
            /// horizontal one.
            /// </summary>
            public DXSize Inverse() => new DXSize(new Size(Request.Height, Request.Width), new Size(MaxRequest.Height, MaxRequest.Width), new Size(Desired.Height, Desired.Width));
            public ConstrainedSize ToConstrainedSize() {
                // The struct is copied into a local because a lambda inside a struct instance
                // member cannot capture this.
                var self = this;
                return new ConstrainedSize(Request.Width == -1 ? GridLength.Star : new GridLength(Request.Width), Desired.Width, MaxRequest.Width, () => self.Desired.Width);
            }
        }
        /// <summary>
        /// Receives the index of the child in the list that was arranged and the rect assigned to
        /// it.
        /// </summary>
        internal delegate void ArrangeDelegate(int childIndex, Rect r);
    }
}
