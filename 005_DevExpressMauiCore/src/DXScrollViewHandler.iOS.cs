/*
 * Bridges DXScrollView to a native DXPlatformScrollView on iOS, in both directions. Property
 * mappers push content, scroll-bar visibility and bounce into the native view, and a command
 * mapper routes ScrollTo requests. The native view calls back through IVScrollView, which
 * PScrollViewController implements. That controller holds the DXScrollView weakly and forwards
 * measure, arrange, scroll and gesture calls to it. When a different virtual view is set, a fresh
 * controller is installed and the gesture recognizer is refreshed. On disconnect, a controller
 * without an owner is installed, so later callbacks return defaults or do nothing.
 */
using DevExpress.Maui.Core.iOS.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using UIKit;
using static DevExpress.Maui.Core.DXScrollView;

namespace DevExpress.Maui.Core {
    public class DXScrollViewHandler : DXViewHandler<DXScrollView, DXPlatformScrollView>, IDXScrollViewHandler {
        /// <summary>
        /// Built on DXViewMapper, so the base view mappings still run; each entry here forwards to
        /// the explicit IDXScrollViewHandler method.
        /// </summary>
        static readonly Microsoft.Maui.PropertyMapper<DXScrollView, IDXScrollViewHandler> DXScrollViewMapper = new(DXViewMapper) {
            [nameof(DXScrollView.Content)] = (handler, view) => handler.MapContent(),
            [nameof(DXScrollView.IsScrollBarVisible)] = (handler, _) => handler.MapIsScrollBarVisible(),
            [nameof(DXScrollView.AllowBounceEffect)] = (handler, _) => handler.MapAllowBounceEffect(),
        };

        /// <summary>
        /// A ScrollTo command whose argument is not a ScrollToRequest is silently ignored.
        /// </summary>
        static readonly Microsoft.Maui.CommandMapper<DXScrollView, IDXScrollViewHandler> CommandMapper = new(ViewCommandMapper) {
            [nameof(IDXScrollViewHandler.ScrollTo)] = (handler, _, args) => {
                if(args is ScrollToRequest request)
                    handler.MapScrollTo(request.HorizontalOffset, request.VerticalOffset, request.Animated);
            }
        };

        void IDXScrollViewHandler.MapContent() {
            PlatformView?.SetContent(VirtualView.Content);
        }
        void IDXScrollViewHandler.MapScrollTo(double x, double y, bool animated) {
            PlatformView?.ScrollTo(x, y, animated);
        }
        void IDXScrollViewHandler.MapIsScrollBarVisible() {
            // Avoids touching a native view that has already been released.
            if(PlatformView.IsDisposed())
                return;
            PlatformView.ShowsHorizontalScrollIndicator = VirtualView.IsScrollBarVisible;
            PlatformView.ShowsVerticalScrollIndicator = VirtualView.IsScrollBarVisible;
        }
        void IDXScrollViewHandler.MapAllowBounceEffect() {
            if(PlatformView.IsDisposed())
                return;
            PlatformView.Bounces = VirtualView.AllowBounceEffect;
        }

        /// <summary>
        /// The surface the native scroll view exposes to the handler: a replaceable callback target
        /// and its gesture recognizer.
        /// </summary>
        public interface IPScrollView {
            IVScrollView VirtualView { get; set; }
            PGestureRecognizer GestureRecognizer { get; }
            /// <summary>
            /// A default interface member: it casts the implementing object to UIView, so only
            /// UIView implementers work here.
            /// </summary>
            public bool IsDisposed => (this as UIView).IsDisposed();
        }
        /// <summary>
        /// Callbacks from the native scroll view into the MAUI layer for sizing, layout, scroll
        /// offsets and gestures.
        /// </summary>
        public interface IVScrollView {
            Size MauiDesiredContentSize { get; }
            Size MauiMeasure(double w, double h, bool isFirstMeasureStage);
            void MauiArrange(Rect r);

            void MauiScrollX(double x);
            void MauiScrollY(double x);
            void MauiPinch(double x, Point pt, GestureStatus status);
            void MauiPan(Point pt1, Point pt2, GestureStatus status);
            void MauiSwipe(SwipeDirection direction);
        }
        public class PScrollViewController : IVScrollView {
            /// <summary>
            /// A weak reference, so the native view does not keep the DXScrollView alive. Owner is
            /// null after collection or when the controller is built with null, and then each
            /// member returns a default Size (0x0) or does nothing.
            /// </summary>
            readonly System.WeakReference ownerRef;
            DXScrollView Owner => (DXScrollView)ownerRef.Target;
            public PScrollViewController(DXScrollView owner) {
                ownerRef = new System.WeakReference(owner);
            }
            Size IVScrollView.MauiDesiredContentSize => Owner?.DesiredContentSize ?? default;
            Size IVScrollView.MauiMeasure(double w, double h, bool isFirstMeasureStage) => Owner?.MainMeasure(w, h, isFirstMeasureStage) ?? default;
            void IVScrollView.MauiArrange(Rect r) {
                Owner?.MainArrange(r);
            }
            void IVScrollView.MauiScrollX(double x) {
                Owner?.SetScrollX(x);
            }
            void IVScrollView.MauiScrollY(double x) {
                Owner?.SetScrollY(x);
            }
            void IVScrollView.MauiPinch(double x, Point pt, GestureStatus status) {
                Owner?.DXGestureRecognizer.RaisePinch(x, pt, status);
            }
            void IVScrollView.MauiPan(Point pt1, Point pt2, GestureStatus status) {
                Owner?.DXGestureRecognizer.RaisePan(pt1, pt2, status);
            }
            void IVScrollView.MauiSwipe(SwipeDirection direction) {
                Owner?.DXGestureRecognizer.RaiseSwipe(direction);
            }
        }

        protected override DXPlatformScrollView CreateNativeView() {
            return new DXPlatformScrollView();
        }
        public DXScrollViewHandler()
            : base(DXScrollViewMapper, CommandMapper) {
        }

        public IPScrollView PScrollView { get => PlatformView; }
        /// <summary>
        /// Reads the old virtual view before the base call replaces it. Comparing references means
        /// setting the same view again keeps the existing controller and gesture state.
        /// </summary>
        public sealed override void SetVirtualView(Microsoft.Maui.IView view) {
            var old = ((IElementHandler)this).VirtualView;
            base.SetVirtualView(view);
            var new_ = VirtualView;
            if(!ReferenceEquals(old, new_)) {
                var pv = PScrollView;
                pv.VirtualView = new PScrollViewController(new_);
                UpdateGestureSubscription(pv, new_);
            }
        }
        protected sealed override void DisconnectHandler(DXPlatformScrollView platformView) {
            ((IPScrollView)platformView).VirtualView = new PScrollViewController(null);
            base.DisconnectHandler(platformView);
        }
        void UpdateGestureSubscription(IPScrollView pView, DXScrollView v) {
            // The virtual view may be null; only its gesture recognizer is refreshed, and only
            // while the native view is alive.
            if(pView.IsDisposed) return;
            v?.DXGestureRecognizer.Update();
        }
        internal void UpdateAllowContentScrolling() {
            PlatformView.ScrollEnabled = VirtualView.AllowContentScrolling;
        }
    }
}
