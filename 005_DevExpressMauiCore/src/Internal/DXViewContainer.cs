/*
 * A UIView that hosts the native view of a MAUI VisualElement and translates UIKit sizing and
 * layout into MAUI Measure and Arrange calls. On construction it converts the element to its
 * handler and adds the resulting platform view as a subview. The element, template and weak update
 * action are held through weak references. SizeThatFits measures the element and caches the result
 * together with its constraints. LayoutSubviews remeasures only when the bounds differ from the
 * last constraints, then arranges. When the element's measure is invalidated, a dispatched pass
 * marks the container for layout and, if the cached size has changed, runs the update callbacks.
 * Touches optionally drive a ripple effect, and Dispose unsubscribes, detaches the element and
 * disconnects its handler.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DevExpress.Maui.Core.iOS.Internal;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using UIKit;

namespace DevExpress.Maui.Core.Internal {
    public class DXViewContainer : UIView {
        /// <summary>
        /// -1 x -1 means "not measured". ClearMeasureCache resets both caches to it, and
        /// ElementOnMeasureInvalidated skips remeasuring while measuredSize still equals it.
        /// </summary>
        static readonly CoreGraphics.CGSize defaultSize = new CoreGraphics.CGSize(-1, -1);
        CoreGraphics.CGSize measuredSize = defaultSize, sizeConstraintsCache = defaultSize;
        RippleEffect rippleEffect;
        bool useRippleEffect, clearElementParentOnDispose = true;
        UIColor rippleColor;
        RippleEffectPosition rippleEffectPosition;
        /// <summary>
        /// NaN never equals a bounds value, so after SetNeedsLayout resets these, the next
        /// LayoutSubviews always remeasures.
        /// </summary>
        double widthConstraint = double.NaN, heightConstraint = double.NaN;
        readonly WeakReference elementRef;
        WeakReference templateRef;
        WeakReference updateActionRef;
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Ignore")]
        readonly Action<DXViewContainer> onSetNeedsLayout;
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Ignore")]
        Mvvm.IWeakSubscriber<EventHandler> measureInvalidatedHandler;
        /// <summary>
        /// Set until the dispatched work finishes, so several invalidations before then collapse
        /// into one pass.
        /// </summary>
        bool isInProcess_ElementOnMeasureInvalidated;

        /// <summary>
        /// Guards against re-entry, since the superview's SetNeedsLayout or the onSetNeedsLayout
        /// callback can call back into this container.
        /// </summary>
        bool isSetNeedsLayoutRunning;

        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Use it only for test purposes")]
        internal object DXTag {
            get; set;
        }

        public DXViewContainer(IntPtr handle) : base(handle) { }
        public DXViewContainer(VisualElement view, bool useWeakReference, Action<DXViewContainer> onSetNeedsLayout = null, bool clearViewParentOnDispose = true)
        {
            // This constructor only supports weak references and refuses to run otherwise; unlike
            // the template constructor, it does not subscribe to MeasureInvalidated.
            if(!useWeakReference)
                throw new InvalidOperationException("Memory leaks!");
            elementRef = new WeakReference(view);
            this.onSetNeedsLayout = onSetNeedsLayout;
            clearElementParentOnDispose = clearViewParentOnDispose;
            InitCore();
        }
        public DXViewContainer(VisualElement view, DataTemplate template, bool clearViewParentOnDispose = true)
        {
            elementRef = new WeakReference(view);
            // The weak subscriber lets the element's event avoid rooting this container; its
            // second lambda is how the handler is removed from the element.
            measureInvalidatedHandler = Mvvm.WeakSubscriber.Create<DXViewContainer, EventArgs, EventHandler>(this,
               static (x, s, e) => x.ElementOnMeasureInvalidated(s, e),
               static (x, o) => ((VisualElement)o).MeasureInvalidated -= x.Handler,
                x => x.OnEvent);
            view.MeasureInvalidated += measureInvalidatedHandler.Handler;
            Template = template;
            clearElementParentOnDispose = clearViewParentOnDispose;
            InitCore();
        }

        /// <summary>
        /// The element must still be alive and have a MAUI context. A handler's ContainerView is
        /// preferred over its PlatformView when present.
        /// </summary>
        void InitCore() {
            var view = Element;
            var mauiContext = view.GetMauiContext();
            var handler = view.ToHandler(mauiContext);
            var platformView = handler.ContainerView ?? handler.PlatformView;
            AddSubview(platformView);
        }

        internal bool UseRippleEffect {
            get => useRippleEffect;
            set {
                // Turning the effect off disposes it and stops intercepting touches. Turning it on
                // creates it and applies the color and position stored earlier.
                if(useRippleEffect == value) return;
                useRippleEffect = value;
                if(!useRippleEffect) {
                    UserInteractionEnabled = false;
                    Layer.MasksToBounds = false;
                    rippleEffect.Dispose();
                    rippleEffect = null;
                }
                else {
                    rippleEffect = new RippleEffect(this);
                    UpdateRippleColor();
                    UpdateZPosition();
                    UserInteractionEnabled = true;
                    Layer.MasksToBounds = true;
                }
            }
        }
        internal UIColor RippleColor {
            get => rippleColor;
            set {
                rippleColor = value;
                UpdateRippleColor();
            }
        }
        internal RippleEffectPosition RippleEffectPosition {
            get => rippleEffectPosition;
            set {
                rippleEffectPosition = value;
                UpdateZPosition();
            }
        }

        internal VisualElement Element => (VisualElement)elementRef?.Target;
        internal DataTemplate Template { get => templateRef?.Target as DataTemplate; set => templateRef = new WeakReference(value); }
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "fix me for gridview")]
        internal Action Update { get; set; }
        internal Action WeakUpdate { get => updateActionRef?.Target as Action; set => updateActionRef = new WeakReference(value); }

        /// <summary>
        /// The first subview is the element's view added by InitCore.
        /// </summary>
        internal UIView PlatformView => Subviews.FirstOrDefault();
        public void ShowRippleEffect(CoreGraphics.CGPoint touchLocation) {
            rippleEffect?.ShowRippleLayer(touchLocation);
        }
        public void HideRippleEffect() {
            rippleEffect?.HideRippleLayer();
        }

        public override void SetNeedsLayout() {
            SetNeedsLayout(true);
        }

        /// <summary>
        /// Only the public override propagates to the superview; the measure-invalidated path
        /// passes false.
        /// </summary>
        void SetNeedsLayout(bool superviewSetNeedsLayout) {
            if(isSetNeedsLayoutRunning) {
                return;
            }
            isSetNeedsLayoutRunning = true;
            if(IsDisposed()) {
                return;
            }
            widthConstraint = double.NaN;
            heightConstraint = double.NaN;
            try {
                base.SetNeedsLayout();
                if(superviewSetNeedsLayout)
                    Superview?.SetNeedsLayout();
                // A hidden container is still marked for layout, but skips the onSetNeedsLayout
                // callback.
                if(Hidden)
                    return;
                onSetNeedsLayout?.Invoke(this);
            }
            finally {
                isSetNeedsLayoutRunning = false;
            }
        }
        public void ClearMeasureCache() {
            measuredSize = defaultSize;
            sizeConstraintsCache = defaultSize;
        }
        /// <summary>
        /// The proposed size is recorded as the constraints. For example, after SizeThatFits(320,
        /// 500), a later layout with bounds of 320 x 500 arranges without measuring again.
        /// </summary>
        public override CoreGraphics.CGSize SizeThatFits(CoreGraphics.CGSize size) {
            widthConstraint = size.Width;
            heightConstraint = size.Height;
            var result = Measure(size);
            measuredSize = result;
            sizeConstraintsCache = size;
            return result;
        }

        public override void LayoutSubviews() {
            var bounds = Bounds;
            // Bounds of 320 x 480 after a SizeThatFits(320, 500) differ in height, so the element
            // is remeasured at 320 x 480 before arranging.
            if (widthConstraint != bounds.Width || heightConstraint != bounds.Height) {
                widthConstraint = bounds.Width;
                heightConstraint = bounds.Height;
                ((IView)Element)?.Measure(widthConstraint, heightConstraint);
            }

            ((IView)Element)?.Arrange(new Rect(0, 0, bounds.Width, bounds.Height));
        }
        CoreGraphics.CGSize Measure(CoreGraphics.CGSize size) {
            // UIKit uses nfloat.MaxValue for an unbounded dimension; MAUI expects infinity. For
            // example, (300, MaxValue) is measured as (300, infinity).
            double width = size.Width == nfloat.MaxValue ? double.PositiveInfinity : size.Width;
            double height = size.Height == nfloat.MaxValue ? double.PositiveInfinity : size.Height;
            // A collected element yields a 0 x 0 size.
            return (((IView)Element)?.Measure(width, height) ?? new Microsoft.Maui.Graphics.Size()).ToCGSize();
        }

        void ElementOnMeasureInvalidated(object sender, EventArgs e) {
            if(isInProcess_ElementOnMeasureInvalidated) return;
            isInProcess_ElementOnMeasureInvalidated = true;
            Element.Dispatcher.Dispatch(() => {
                SetNeedsLayout(false);
                if(Update != null || WeakUpdate != null) {
                    // Runs only when SizeThatFits has cached a size since the last
                    // ClearMeasureCache.
                    if(!(measuredSize.Height == defaultSize.Height && measuredSize.Width == defaultSize.Width)) {
                        var measure = Measure(sizeConstraintsCache);
                        // For example, if the cache holds 100 x 40 and remeasuring at the same
                        // constraints gives 100 x 60, both update actions run; an unchanged size
                        // runs neither.
                        if(measure.Height != measuredSize.Height || measure.Width != measuredSize.Width) {
                            Update?.Invoke();
                            WeakUpdate?.Invoke();
                        }
                    }
                }
                isInProcess_ElementOnMeasureInvalidated = false;
            });
        }

        public override void TouchesBegan(NSSet touches, UIEvent evt) {
            base.TouchesBegan(touches, evt);
            rippleEffect?.ShowRippleLayer(GetLocation(touches).ToCGPoint());
        }
        public override void TouchesCancelled(NSSet touches, UIEvent evt) {
            base.TouchesCancelled(touches, evt);
            rippleEffect?.HideRippleLayer();
        }
        public override void TouchesEnded(NSSet touches, UIEvent evt) {
            base.TouchesEnded(touches, evt);
            rippleEffect?.HideRippleLayer();
        }
        Point GetLocation(NSSet touches) {
            // Uses any one touch from the set, in this container's coordinates.
            var point = (touches.AnyObject as UITouch).LocationInView(this);
            return new Point(point.X, point.Y);
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                Update = null;
                UserInteractionEnabled = false;
                Layer.MasksToBounds = false;
                rippleEffect?.Dispose();
                rippleEffect = null;
                this.ClearSubviews();
                // Element is re-read from the weak reference each time and may have been collected
                // between checks.
                if(Element != null) {
                    Element.MeasureInvalidated -= measureInvalidatedHandler?.Handler;
                }
                measureInvalidatedHandler = null;
                if(Element != null) {
                    // Detaching the parent removes the element from its logical tree unless the
                    // constructor asked to keep it.
                    if(clearElementParentOnDispose)
                        Element.Parent = null;
                    Element?.Handler?.DisconnectHandler();
                }

                RemoveFromSuperview();
                Template = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Does nothing while the ripple is off; the stored value is applied when the effect is
        /// next created.
        /// </summary>
        void UpdateRippleColor() {
            if(rippleEffect == null) return;
            rippleEffect.RippleColor = RippleColor;
        }
        void UpdateZPosition() {
            if(rippleEffect == null) return;
            rippleEffect.Position = RippleEffectPosition;
        }
    }
}
