/*
 * Connects a DXViewBaseCore to a UIKit view that implements IPView, so a cross-platform view can
 * draw and lay out natively on iOS. CreatePlatformView picks PControl or PView from
 * UserInteractionEnabled. When the virtual view changes, InitOnVirtualViewChanged attaches a VView
 * adapter, so that native measure, arrange, gesture and load callbacks reach the owner. It then
 * pushes appearance and gesture settings and rebuilds the native children in ZIndex order.
 * AddChild, RemoveChild and UpdateZOrder keep the native child order matching the ZIndex-sorted
 * VisualChildrenCore. Every native call is skipped once the platform view reports IsDisposed.
 */
using System;
using System.Linq;
using DevExpress.Maui.Controls;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Mvvm;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;


namespace DevExpress.Maui.Core.Internal {
    public class DXViewBaseHandler : DXViewHandlerBase<DXViewBaseCore> {

        /// <summary>
        /// Extends the standard ViewMapper but maps BackgroundColor and Background to no-ops, so
        /// the base mapper does not apply them to the UIView; the background reaches the native
        /// view only through UpdateAppearance as BackgroundBrush.
        /// </summary>
        public static readonly Microsoft.Maui.IPropertyMapper<DXViewBaseCore, DXViewBaseHandler> PropertyMapper = new Microsoft.Maui.PropertyMapper<DXViewBaseCore, DXViewBaseHandler>(Microsoft.Maui.Handlers.ViewHandler.ViewMapper) {
            [nameof(DXViewBaseCore.BackgroundColor)] = (h, x) => {},
            [nameof(DXViewBaseCore.Background)] = (h, x) => {},
        };

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the platform view does not implement
        /// IPView.
        /// </summary>
        public IPView PView {
            get {
                return (IPView)PlatformView;
            }
        }

        public DXViewBaseHandler() : base(PropertyMapper) { }
        public DXViewBaseHandler(IPropertyMapper mapper, CommandMapper commandMapper = null) : base(mapper, commandMapper) { }

        public void UpdateAppearance() {
            UpdateAppearance(PView, VirtualView);
        }

        public void UpdateGestureRecognizers() {
            UpdateGestureRecognizers(PView, VirtualView);
        }

        public void AddChild(Element child) {
            if(PView.IsDisposed) return;
            // The insert slot is the child's position among all visual children sorted by ZIndex;
            // with ZIndex values 2, 0, 1 and a child of ZIndex 1, the sorted order is 0, 1, 2 and
            // the index is 1. OrderBy is stable, so equal ZIndex values keep collection order.
            int ri = VirtualView.VisualChildrenCore.OrderBy(x => x.ZIndex).IndexOf(x => x == child);
            var vchild = child.ToPlatform(MauiContext);
            PView.AddChild(vchild, ri);
        }

        public void RemoveChild(Element child) {
            if(PView.IsDisposed) return;
            var vchild = child.ToPlatform(MauiContext);
            PView.RemoveChild(vchild);
        }

        /// <summary>
        /// Walks the children in ZIndex order and moves any whose native index differs from its
        /// target slot i, so after each step slots 0..i hold the first i+1 sorted children; with
        /// native [B, A] and sorted [A, B], A is removed at 1 and inserted at 0, and B is already
        /// at 1.
        /// </summary>
        public void UpdateZOrder() {
            if(PView.IsDisposed) return;
            int i = 0;
            foreach(var item in VirtualView.VisualChildrenCore.OrderBy(x => x.ZIndex).ToList()) {
                var vchild = item.ToPlatform(MauiContext);
                int ri = PView.IndexOfChild(vchild);
                if(ri != i) {
                    PView.RemoveChildAt(ri);
                    PView.AddChild(vchild, i);
                }
                i++;
            }
        }

        public void ClearChildren() {
            ClearChildren(PView);
        }

        internal void ShowRippleLayer() {
            if(PView.IsDisposed) return;
            PView.ShowRippleLayer();
        }
        internal void ShowRippleLayer(Point point) {
            if(PView.IsDisposed) return;
            PView.ShowRippleLayer(point);
        }
        internal void HideRippleLayer() {
            if(PView.IsDisposed) return;
            PView.HideRippleLayer();
        }

        /// <summary>
        /// The native type is fixed once created, which is why InitOnVirtualViewChanged cannot
        /// reuse it when UserInteractionEnabled changes.
        /// </summary>
        protected override UIKit.UIView CreatePlatformView() {
            if(VirtualView.UserInteractionEnabled) return new PControl();
            return new PView();
        }

        /// <summary>
        /// Called by SetVirtualView only when the virtual view reference changes; ov is null on
        /// first attach. A change in UserInteractionEnabled hands off to RecreatePlatformView and
        /// skips the rest.
        /// </summary>
        protected override void InitOnVirtualViewChanged([System.Diagnostics.CodeAnalysis.NotNull] UIKit.UIView pView, DXViewBaseCore ov, [System.Diagnostics.CodeAnalysis.NotNull] DXViewBaseCore nv) {
            if(ov != null && ov.UserInteractionEnabled != nv.UserInteractionEnabled) {
                RecreatePlatformView();
                return;
            }
            var pv = (IPView)pView;
            // VView holds the owner only through a weak reference, so the native view does not
            // keep the virtual view alive.
            pv.VirtualView = new VView(VirtualView);
            pv.AndroidFocusable = VirtualView.AndroidFocusable;
            UpdateAppearance(pv, nv);
            UpdateGestureRecognizers(pv, nv);
            // Old children are removed first, otherwise both views' children would remain. Adding
            // in ZIndex order makes each computed index equal the next free slot.
            if(ov != null) {
                ClearChildren();
            }
            nv.VisualChildrenCore
                .OrderBy(x => x.ZIndex)
                .ForEach(AddChild);
        }

        /// <summary>
        /// Swaps in an ownerless VView so later native callbacks do nothing (measure yields an
        /// empty Size), then removes all native children.
        /// </summary>
        protected override void UnInit([System.Diagnostics.CodeAnalysis.NotNull] UIKit.UIView pView) {
            var pv = (IPView)pView;
            pv.VirtualView = new VView(null);
            ClearChildren(pv);
        }

        void UpdateAppearance(IPView pView, DXViewBaseCore v) {
            if(pView.IsDisposed) return;
            pView.IsClippedToBounds = v.CoreIsClippedToBounds;
            pView.CornerRadius = v.CoreCornerRadius.GetNotNaN();
            pView.BorderThickness = v.CoreBorderThickness.GetNotNaN();
            pView.BorderColor = v.CoreBorderColor;
            pView.BackgroundBrush = v.CoreBackground;
            pView.RippleColor = v.CoreRippleColor;
            pView.RippleEffectPosition = v.CoreRippleEffectPosition;
        }

        void UpdateGestureRecognizers(IPView pView, DXViewBaseCore v) {
            if(pView.IsDisposed) return;
            pView.UseRippleEffect = v.CoreUseRippleEffect;
            // Press/release recognition is requested only with the ripple effect on; otherwise it
            // is set to null rather than false, and Update applies the change.
            v.DXGestureRecognizer.RecognizePressedReleased = v.CoreUseRippleEffect ? true : null;
            v.DXGestureRecognizer.Update();
        }

        void ClearChildren(IPView pView) {
            if(pView.IsDisposed) return;
            pView.ClearChildren();
        }


        /// <summary>
        /// The default IsDisposed casts the implementer to UIView, so every IPView must be a UIView
        /// subclass.
        /// </summary>
        public interface IPView {
            IVView VirtualView { get; set; }
            PGestureRecognizer GestureRecognizer { get; }
            bool IsClippedToBounds { set; }
            bool UseRippleEffect { set; }
            Color RippleColor { set; }
            RippleEffectPosition RippleEffectPosition { set; }
            Thickness BorderThickness { set; }
            CornerRadius CornerRadius { set; }
            Color BorderColor { set; }
            DXBrushConnector.ColorOrBrush BackgroundBrush { set; }
            bool AndroidFocusable { set; }
            void AddChild(UIView child, int index);
            void RemoveChild(UIView child);
            void RemoveChildAt(int index);
            int IndexOfChild(UIView child);
            void ClearChildren();
            void ShowRippleLayer();
            void ShowRippleLayer(Point point);
            void HideRippleLayer();
            bool IsDisposed => DisposeExtensions.IsDisposed((UIView)this);
        }

        public class VView : IVView {

            private readonly System.WeakReference ownerRef;
            public DXViewBaseCore Owner {
                get {
                    return (DXViewBaseCore)ownerRef.Target;
                }
            }
            public VView(DXViewBaseCore owner) {
                ownerRef = new System.WeakReference(owner);
            }

            Size IVView.MauiMeasure(double w, double h) {
                // Returns default(Size), 0 by 0, once the owner has been collected or was null.
                return Owner?.MainMeasure(new Size(w, h)) ?? default(Size);
            }
            void IVView.MauiArrange(Rect r) {
                Owner?.MainArrange(r);
            }
            void IVView.MauiTap(Point pt) {
                Owner?.RaiseTap(pt);
            }
            void IVView.MauiLongTap(Point pt) {
                Owner?.RaiseLongTap(pt);
            }
            void IVView.MauiDoubleTap(Point pt) {
                Owner?.RaiseDoubleTap(pt);
            }
            void IVView.MauiTapPressed(Point pt) {
                Owner?.RaiseTapPressed(pt);
            }
            void IVView.MauiTapReleased(Point pt) {
                Owner?.RaiseTapReleased(pt);
            }
            void IVView.MauiPan(Point pt1, Point pt2, GestureStatus status) {
                Owner?.RaisePan(pt1, pt2, status);
            }
            void IVView.MauiSwipe(SwipeDirection direction) {
                Owner?.RaiseSwipe(direction);
            }
            void IVView.MauiPinch(double scale, Point p, GestureStatus status) {
            }
            void IVView.MauiLoaded() {
                Owner?.RaiseLoaded();
            }
            void IVView.MauiUnloaded() {
                Owner?.RaiseUnloaded();
            }
        }

        /// <summary>
        /// Callbacks the native view makes into the cross-platform side; VView routes each to the
        /// owning DXViewBaseCore.
        /// </summary>
        public interface IVView {
            Size MauiMeasure(double w, double h);
            void MauiArrange(Rect r);
            void MauiTap(Point pt);
            void MauiLongTap(Point pt);
            void MauiDoubleTap(Point pt);
            void MauiTapPressed(Point pt);
            void MauiTapReleased(Point pt);
            void MauiPan(Point position, Point translation, GestureStatus status);
            void MauiSwipe(SwipeDirection direction);
            void MauiPinch(double scale, Point p, GestureStatus status);
            void MauiLoaded();
            void MauiUnloaded();
        }
    }

}
