/*
 * A virtualized item panel that realizes views only for items the layout needs. Items come from
 * the ItemGetter, ViewFactory and ViewBinding delegates, and DXVirtualItemPanelLayout does the
 * work, adding each view it creates to Children. Every setter passes its value to the layout and
 * invalidates measure. Through IDXScrollInfo, a scroll view sets the offset and reads viewport and
 * extent; the panel pushes its own offset back with ScrollTo(x, y). MeasureCore fixes the viewport
 * and gets the extent from the layout. ArrangeCore places the children and syncs the scroll
 * position.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Maui.Core.Internal
{
    public partial class DXVirtualItemPanel : DXViewBase, IDXScrollInfo
    {
        /// <summary>
        /// Holds the offset, the visible elements and the item delegates; the panel's properties
        /// only forward to it.
        /// </summary>
        readonly DXVirtualItemPanelLayout layout;

        public ObservableCollection<VisualElement> Children => VisualChildrenCore;

        public bool IsVertical
        {
            get => layout.IsVertical;
            set
            {
                layout.IsVertical = value;
                InvalidateMeasure(false);
            }
        }
        public int ItemsCount
        {
            get => layout.ItemsCount;
            set
            {
                layout.ItemsCount = value;
                InvalidateMeasure(false);
            }
        }
        public Func<int, (object item, int index)> ItemGetter
        {
            get => layout.ItemGetter;
            set
            {
                layout.ItemGetter = value;
                InvalidateMeasure(false);
            }
        }
        /// <summary>
        /// Clears realized views and resets the offset, so views built by the previous factory are
        /// dropped; the other setters only remeasure.
        /// </summary>
        public Func<(object item, int index), View> ViewFactory
        {
            get => layout.ViewFactory;
            set
            {
                layout.ViewFactory = value;
                Clear();
                InvalidateMeasure(false);
            }
        }
        public Action<View, object> ViewBinding
        {
            get => layout.ViewBinding;
            set
            {
                layout.ViewBinding = value;
                InvalidateMeasure(false);
            }
        }
        Point Offset
        {
            get => layout.Offset;
            set
            {
                // Negative coordinates are clamped to 0, so (-5, 30) becomes (0, 30). Measure is
                // invalidated only when the clamped value differs, so echoing the same position
                // back does nothing.
                var o = new Point(Math.Max(0, value.X), Math.Max(0, value.Y));
                if(Offset == o) return;
                layout.Offset = o;
                InvalidateMeasure(false);
            }
        }
        double ExtentWidth { get; set; }
        double ExtentHeight { get; set; }
        /// <summary>
        /// -1 until the first measure records a real size.
        /// </summary>
        internal double ViewportWidth { get; private set; } = -1;
        internal double ViewportHeight { get; private set; } = -1;
        IDXScrollView ScrollView { get; set; }

        internal VisibleElementCollection VisibleElements => layout.VisibleElements;

        public DXVirtualItemPanel()
        {
            // The layout reports each realized element, and its View becomes a visual child of
            // this panel.
            layout = new DXVirtualItemPanelLayout(x => Children.Add(x.View));
        }

        internal void ScrollTo(int index) {
            layout.ScrollTo(index, out var offset, DXScrollToPosition.Start);
            // The layout computes an offset that puts the item at the start; the Offset setter
            // clamps it and remeasures.
            Offset = offset;
        }
        internal void ScrollIntoView(int index, double dx, double dy) {
        }
        internal void MakeVisible(int index) {
            layout.ScrollTo(index, out var offset, DXScrollToPosition.MakeVisible);
            Offset = offset;
        }
        internal void ScrollTo(double x, double y) {
            // && binds tighter than ||, so this returns when there is no scroll view or when both
            // coordinates already match.
            if(ScrollView == null || ScrollView.ScrollX == x && ScrollView.ScrollY == y) return;
            ScrollView.ScrollTo(x, y);
        }

        internal void Zoom(double scale, Point focusPointInViewport) {
            layout.Zoom(scale, focusPointInViewport, out var o);
            // Scaling changes the layout even when the offset does not, so measure is invalidated
            // directly in that case; otherwise the Offset setter does it.
            if(Offset == o) InvalidateMeasure(false);
            else Offset = o;
        }
        internal void Zoom(double scale) {
            // Zooms about the viewport centre; before the first measure the viewport is -1 by -1,
            // giving (-0.5, -0.5).
            Zoom(scale, new Point(ViewportWidth / 2, ViewportHeight / 2));
        }
        
        /// <summary>
        /// Resets realized views, layout state, the offset and the scroll view position together,
        /// so a fresh start shows the first items.
        /// </summary>
        internal void Clear() {
            Children.Clear();
            layout.Clear(true);
            Offset = Point.Zero;
            ScrollTo(0, 0);
        }

        protected override Size MeasureCore(Size s)
        {
            ViewportWidth = s.Width;
            ViewportHeight = s.Height;

            // With nothing to show, the extent keeps the viewport size across the scroll axis and
            // 0 along it, the offset is reset, and the panel measures as empty.
            if(ItemGetter == null || ItemsCount == 0 || ViewFactory == null) {
                ExtentWidth = IsVertical ? ViewportWidth : 0;
                ExtentHeight = IsVertical ? 0 : ViewportHeight;
                Offset = Point.Zero;
                return Size.Zero;
            }

            // An attached scroll view's viewport overrides the given constraint.
            if(ScrollView != null) {
                ViewportWidth = ScrollView.ViewportWidth;
                ViewportHeight = ScrollView.ViewportHeight;
            }
            // An unbounded constraint is replaced by the screen size, so a vertical list measured
            // with infinite height uses CurrentScreenHeight.
            ViewportWidth = double.IsInfinity(ViewportWidth) ? DisplayHelper.CurrentScreenWidth : ViewportWidth;
            ViewportHeight = double.IsInfinity(ViewportHeight) ? DisplayHelper.CurrentScreenHeight : ViewportHeight;

            var res = layout.Measure(ViewportWidth, ViewportHeight);
            
            ExtentWidth = res.Width;
            ExtentHeight = res.Height;
            // The layout's measure may change the offset, so the scroll view is resynced here.
            ScrollTo(Offset.X, Offset.Y);
            return res;
        }

        protected override void ArrangeCore(Rect bounds)
        {
            // Arranges, then adjusts the offset, then pushes the final offset to the scroll view.
            layout.ArrangeChildren(bounds.Size);
            CorrectOffsetIfNeeded();
            ScrollTo(Offset.X, Offset.Y);
        }

        void OnOrientationChanged() {
            // Passes false where Clear passes true, and keeps Children and Offset untouched.
            layout.Clear(false);
            InvalidateMeasure(false);
        }

        void IDXScrollInfo.ScrollTo(double x, double y)
        {
            // Positions reported by the scroll view go through the clamping Offset setter.
            Offset = new Point(x, y);
        }
        void IDXScrollInfo.ScrollTo(int index)
        {
            ScrollTo(index);
        }
        void IDXScrollInfo.MakeVisible(int index)
        {
            MakeVisible(index);
        }
        void IDXScrollInfo.SetScrollView(IDXScrollView scrollView)
        {
            ScrollView = scrollView;
        }
        double IDXScrollInfo.ViewportWidth => ViewportWidth;
        double IDXScrollInfo.ViewportHeight => ViewportHeight;

        double IDXScrollInfo.OffsetX => Offset.X;
        double IDXScrollInfo.OffsetY => Offset.Y;

        double IDXScrollInfo.ExtentWidth => ExtentWidth;
        double IDXScrollInfo.ExtentHeight => ExtentHeight;
    }
}
