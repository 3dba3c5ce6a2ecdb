/*
 * A UIKit scroll view hosts one MAUI view as its content and relays layout, scrolling and gestures
 * to a virtual view. Touch overrides feed a gesture recognizer, whose pan, swipe and pinch
 * callbacks call the virtual view; pinch points are first moved into this view's visible-area
 * coordinates. SizeThatFits and LayoutSubviews both measure through the virtual view and store the
 * result as the scrollable content size, and LayoutSubviews then arranges at least the full
 * bounds. A flag collapses repeated SetNeedsLayout calls until the next measure or layout pass.
 */
using CoreGraphics;
using DevExpress.Maui.Mvvm;
using Foundation;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using System;
using System.Diagnostics.CodeAnalysis;
using UIKit;

namespace DevExpress.Maui.Core.iOS.Internal {
    public class DXPlatformScrollView : UIScrollView, Core.Internal.DXScrollViewHandler.IPScrollView {
        [UnconditionalSuppressMessage("Memory", "MA0002",
        Justification = "Ignore")]
        public Core.Internal.DXScrollViewHandler.IVScrollView VirtualView { get; set; }
        public PGestureRecognizer GestureRecognizer { get; }
        /// <summary>
        /// Last size returned by MauiMeasure, kept in MAUI units and mirrored into ContentSize.
        /// </summary>
        Size contentSize;
        /// <summary>
        /// True once a layout request has been passed to UIKit; cleared on entry to and exit from
        /// each measure or layout pass.
        /// </summary>
        bool setNeedsLayout;

        public DXPlatformScrollView() {
            GestureRecognizer = new PGestureRecognizer(this);
            // The callbacks dereference VirtualView without a check, so it must be set before any
            // gesture arrives.
            GestureRecognizer.Pan = (x, dxtranslation, status) => VirtualView.MauiPan(x, dxtranslation, status);
            GestureRecognizer.Swipe = (x) => VirtualView.MauiSwipe(x);
            GestureRecognizer.Pinch = (scale, dxp, status) => {
                var window = UIKit.UIApplication.SharedApplication.KeyWindow;
                // The point is converted from key-window coordinates into this view, then the
                // content offset is subtracted to make it relative to the visible area; e.g. (100,
                // 300) in this view with offset (0, 200) becomes (100, 100). Without a key window
                // the point passes through unchanged.
                if(window is not null) {
                    var cp = new CGPoint(dxp.X, dxp.Y);
                    cp = window.ConvertPointToView(cp, this);
                    var contentOffset = ContentOffset;
                    cp = new CGPoint(cp.X - contentOffset.X, cp.Y - contentOffset.Y);
                    dxp = cp.ToPoint();
                }
                VirtualView.MauiPinch(scale, dxp, status);
            };
            // Reports each scroll offset change to the virtual view.
            Scrolled += OnScrolled;
        }
        /// <summary>
        /// Each touch override lets UIScrollView handle the touches first, then passes the same
        /// touches to the gesture recognizer.
        /// </summary>
        public override void TouchesBegan(NSSet touches, UIEvent? evt) {
            base.TouchesBegan(touches, evt);
            GestureRecognizer.TouchesBegan(touches, evt);
        }
        public override void TouchesCancelled(NSSet touches, UIEvent? evt) {
            base.TouchesCancelled(touches, evt);
            GestureRecognizer.TouchesCancelled(touches, evt);
        }
        public override void TouchesEnded(NSSet touches, UIEvent? evt) {
            base.TouchesEnded(touches, evt);
            GestureRecognizer.TouchesEnded(touches, evt);
        }
        public override void TouchesMoved(NSSet touches, UIEvent? evt) {
            base.TouchesMoved(touches, evt);
            GestureRecognizer.TouchesMoved(touches, evt);
        }
        /// <summary>
        /// Animated scrolling goes through SetContentOffset; otherwise the offset is assigned
        /// directly and jumps.
        /// </summary>
        public void ScrollTo(double x, double y, bool animated) {
            if(animated) {
                SetContentOffset(new CGPoint(x, y), animated);
            } else {
                ContentOffset = new CGPoint(x, y);
            }
        }
        public void SetContent(Microsoft.Maui.Controls.View? view) {
            // Existing subviews are removed first, so a null view leaves the scroll view empty and
            // a new view replaces the old one.
            Subviews?.ForEach(it => it.RemoveFromSuperview());
            if(view is null) return;
            var v = view.ToHandler(Core.Internal.ViewHelper.GetMauiContext(view)).PlatformView;
            AddSubview(v);
        }
        public override CGSize SizeThatFits(CGSize size) {
            try {
                ClearSetNeedsLayoutFlags();
                var width = size.Width;
                var height = size.Height;
                contentSize = VirtualView.MauiMeasure(width, height, true);
                ContentSize = contentSize.ToCGSize();
                var w = contentSize.Width;
                var h = contentSize.Height;
                // The returned size is the content size capped by each finite constraint, while an
                // infinite constraint leaves that dimension at the content size; e.g. width 320
                // with content 500 wide returns 320, but ContentSize stays 500 so the extra width
                // scrolls.
                if(!double.IsPositiveInfinity(width)) {
                    w = Math.Min(width, w);
                }
                if(!double.IsPositiveInfinity(height)) {
                    h = Math.Min(height, h);
                }
                return new CGSize(w, h);
            }
            finally {
                // Clearing in finally as well drops any SetNeedsLayout raised while measuring,
                // even if measuring throws.
                ClearSetNeedsLayoutFlags();
            }
        }
        public override void LayoutSubviews() {
            try {
                ClearSetNeedsLayoutFlags();
                var r = Bounds;
                double w = r.Width;
                double h = r.Height;
                contentSize = VirtualView.MauiMeasure(w, h, false);
                ContentSize = contentSize.ToCGSize();
                // The arrange rect is never smaller than the bounds: bounds 320x480 with content
                // 320x200 arranges at 320x480, while ContentSize stays 320x200.
                w = Math.Max(w, contentSize.Width);
                h = Math.Max(h, contentSize.Height);
                VirtualView.MauiArrange(new Rect(Point.Zero, new(w, h)));
            }
            finally {
                ClearSetNeedsLayoutFlags();
            }
        }
        /// <summary>
        /// Only the first request reaches the base until the flag is cleared, so repeated
        /// invalidations before a pass cause a single base call.
        /// </summary>
        public override void SetNeedsLayout() {
            if(!setNeedsLayout) {
                base.SetNeedsLayout();
                setNeedsLayout = true;
            }
        }
        void ClearSetNeedsLayoutFlags() {
            setNeedsLayout = false;
        }
        /// <summary>
        /// X and Y are reported separately, in that order, on every scroll event.
        /// </summary>
        void OnScrolled(object? sender, EventArgs e) {
            var offset = ContentOffset;
            VirtualView.MauiScrollX(offset.X);
            VirtualView.MauiScrollY(offset.Y);
        }
    }
}
