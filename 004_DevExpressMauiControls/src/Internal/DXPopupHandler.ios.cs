/*
 * Backs a MAUI popup element on iOS with a native dropdown container, while the element's own
 * place in the visual tree is held by an invisible, zero-size placeholder view. CreateNativeView
 * makes both objects, ConnectHandler links them, and after that every element property is copied
 * to the container through one switch: all of them at once on connect or full update, or one at a
 * time as each changes. The popup content is wrapped in a view container, and when its measure is
 * invalidated the open frame is resized. Disconnect takes things apart in a set order before the
 * base handler runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using DevExpress.iOS.Popup;
using DevExpress.Maui.Controls.iOS.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using Foundation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using UIKit;

namespace DevExpress.Maui.Controls.Internal {
    /// <summary>
    /// Placeholder that can never take space or become visible, because its Frame and Hidden
    /// setters ignore the value they are given.
    /// </summary>
    internal class EmptyView : UIView {
        /// <summary>
        /// Held weakly so the placeholder does not keep the container alive; the handler creates,
        /// owns and disposes the container.
        /// </summary>
        WeakReference dropdownContainerRef;
        public EmptyView() {
            Frame = CoreGraphics.CGRect.Empty;
            Hidden = true;
        }
        public DXDropdownContainer DropdownContainer { 
            get { return dropdownContainerRef == null ? null : dropdownContainerRef.Target as DXDropdownContainer; }
            set { 
                if(value == null) {
                    dropdownContainerRef = null;
                } else {
                    dropdownContainerRef = new WeakReference(value);
                }
            }
        }

        /// <summary>
        /// Any frame assigned by layout is discarded and replaced with an empty rect, so the
        /// placeholder always stays zero-size.
        /// </summary>
        public override CoreGraphics.CGRect Frame { 
            get {
                return base.Frame; 
            }
            set {
                base.Frame = CoreGraphics.CGRect.Empty;
            }
        }
        public override CoreGraphics.CGSize IntrinsicContentSize => CoreGraphics.CGSize.Empty;

        /// <summary>
        /// Forces true whatever value is assigned, so the placeholder can never be shown.
        /// </summary>
        public override bool Hidden {
            get { return base.Hidden; }
            set {
                base.Hidden = true;
            }
        }

        public override CoreGraphics.CGSize SizeThatFits(CoreGraphics.CGSize size) {
            return CoreGraphics.CGSize.Empty;
        }

        public override void LayoutSubviews() { }

        /// <summary>
        /// A null window means the placeholder is leaving its window, so an open dropdown is hidden
        /// rather than left on screen.
        /// </summary>
        public override void WillMoveToWindow(UIWindow window) {
            if (window == null) {
                DropdownContainer?.Hide();
            }
            base.WillMoveToWindow(window);
        }
    }

    public class DXPopupHandler : DXViewHandler<DXPopupBase, UIView> {

        DXViewContainer contentViewContainer;
        UINavigationBar navigationBar;
        /// <summary>
        /// Guards the content resize callback, which is dispatched through it.
        /// </summary>
        Locker locker_ContentOnMeasureInvalidated = new Locker(); 
        public DXDropdownContainer DropDownContainer { get; private set; }
        /// <summary>
        /// Appearance-derived values are read from here for some properties, and raw element values
        /// for others.
        /// </summary>
        DXPopupActualAppearance ActualAppearance { get { return Element.ActualAppearance; } }

        /// <summary>
        /// The property name is passed to the same switch used on connect; names the switch does
        /// not handle change nothing.
        /// </summary>
        public override void UpdateValue(string property) {
            base.UpdateValue(property);
            ApplyPropertyChange(property);
        }

        protected override void UpdateAll() {
            base.UpdateAll();
            AssignProperties();
        }

        protected override UIView CreateNativeView() {
            DropDownContainer = new DXDropdownContainer();
            return new EmptyView();
        }

        /// <summary>
        /// The delegate and the placeholder link are set before AssignProperties, so the container
        /// is wired up before it is configured.
        /// </summary>
        protected override void ConnectHandler(UIView platformView) {
            base.ConnectHandler(platformView);
            DropDownContainer.Delegate = new DXPopupDelegate(this);
            ((EmptyView)Control).DropdownContainer = DropDownContainer;
            AssignProperties();
        }

        /// <summary>
        /// Content is unsubscribed before its container is disposed. Animation is turned off before
        /// Hide, so the dropdown closes at once before the container is disposed.
        /// </summary>
        protected override void DisconnectHandler(UIView platformView) {
            if (contentViewContainer != null) {
                UnsubscribePopupContent();
                contentViewContainer.Dispose();
                contentViewContainer = null;
            }

            ((EmptyView)platformView).DropdownContainer = null;
            if (DropDownContainer != null) {
                DropDownContainer.Delegate = null;
                DropDownContainer.AllowAnimation = false;
                DropDownContainer.Hide();
                DropDownContainer.Dispose();
                DropDownContainer = null;
            }
            base.DisconnectHandler(platformView);
        }

        void AssignProperties() {
            // Returns when the placeholder is disposed, or when the container is null or disposed;
            // a null container gives null, and null != false is true.
            if(IsPlatformViewDisposed() || DropDownContainer?.IsDisposed() != false) return;

            // Every public instance property name of DXPopupBase goes through the switch. View and
            // the fixed position are applied again after the loop so they run last, after every
            // other property.
            var props = typeof(DXPopupBase).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach(var prop in props) {
                ApplyPropertyChange(prop.Name);
            }
            ApplyPropertyChange(nameof(Element.View));
            UpdateFixedPosition();
        }

        void ApplyPropertyChange(string propertyName) {
            switch(propertyName) {
                case nameof(Element.IsOpen):
                    DropDownContainer.IsDropdownOpen = Element.IsOpen;
                    break;
                case nameof(Element.View):
                    UpdateView();
                    break;
                case nameof(Element.PlacementTarget):
                    UpdatePlacementTarget();
                    break;
                // All three position properties share one update, which reads all of them
                // together.
                case nameof(Element.PositionX):
                case nameof(Element.PositionY):
                case nameof(Element.PositionOffset):
                    UpdateFixedPosition();
                    break;
                case nameof(Element.CloseOnScrimTap):
                    DropDownContainer.CloseOnScrimTap = Element.CloseOnScrimTap;
                    break;
                case nameof(Element.IsLayoutFixed):
                    DropDownContainer.IsLayoutFixed = Element.IsLayoutFixed;
                    break;
                case nameof(Element.Placement):
                    DropDownContainer.Placement = Element.Placement.ToDXPlacement();
                    break;
                case nameof(Element.HorizontalAlignment):
                    DropDownContainer.HorizontalAlignment = Element.HorizontalAlignment.ToDXDropdownHorizontalAlignment();
                    break;
                case nameof(Element.VerticalAlignment):
                    DropDownContainer.VerticalAlignment = Element.VerticalAlignment.ToDXDropdownVerticalAlignment();
                    break;
                case nameof(Element.PlacementVerticalThreshold):
                    DropDownContainer.PlacementVerticalThreshold = (NFloat)ActualAppearance.PlacementVerticalThreshold;
                    break;
                case nameof(Element.PlacementHorizontalThreshold):
                    DropDownContainer.PlacementHorizontalThreshold = (NFloat)Element.PlacementHorizontalThreshold;
                    break;
                case nameof(Element.MinimumHeightRequest):
                    DropDownContainer.MinHeight = (NFloat)Element.MinimumHeightRequest;
                    break;
                case nameof(Element.MinimumWidthRequest):
                    DropDownContainer.MinWidth = (NFloat)Element.MinimumWidthRequest;
                    break;
                case nameof(Element.CornerRadius):
                    // The container takes a single radius, so only the top-left corner of the
                    // element's corner radius is used.
                    DropDownContainer.CornerRadius = (NFloat)ActualAppearance.CornerRadius.TopLeft;
                    break;
                case nameof(Element.ShadowColor):
                    DropDownContainer.ShadowColor = ActualAppearance.ShadowColor.ToUIColorDX();
                    break;
                case nameof(Element.ShadowRadius):
                    DropDownContainer.ShadowRadius = (NFloat)ActualAppearance.ShadowRadius;
                    break;
                // A change to either offset rebuilds the whole UIOffset from both current values,
                // horizontal first.
                case nameof(Element.ShadowVerticalOffset):
                case nameof(Element.ShadowHorizontalOffset):
                    DropDownContainer.ShadowOffset = new UIOffset((NFloat)ActualAppearance.ShadowHorizontalOffset, (NFloat)ActualAppearance.ShadowVerticalOffset);
                    break;
                case nameof(Element.ScrimColor):
                    DropDownContainer.ScrimColor = ActualAppearance.ScrimColor.ToUIColorDX();
                    break;
                case nameof(Element.AnimationDuration):
                    // Passed as seconds, so a duration of 250 ms becomes 0.25.
                    DropDownContainer.AnimationDuration = ActualAppearance.AnimationDuration.TotalSeconds;
                    break;
                case nameof(Element.AllowAnimation):
                    DropDownContainer.AllowAnimation = Element.AllowAnimation;
                    break;
                case nameof(Element.AllowShadow):
                    DropDownContainer.AllowShadow = Element.AllowShadow;
                    break;
                case nameof(Element.AllowScrim):
                    DropDownContainer.AllowScrim = Element.AllowScrim;
                    break;
                case nameof(Element.BackgroundColor):
                    DropDownContainer.ContentBackgroundColor = ActualAppearance.BackgroundColor.ToUIColorDX();
                    break;
                case nameof(Element.Margin):
                    DropDownContainer.Margin = Element.Margin.ToUIEdgeInsets();
                    break;
            }
        }

        /// <summary>
        /// The wrapper is rebuilt on every change. The old content is unsubscribed before the old
        /// wrapper is disposed, and a null view clears the container's content and returns without
        /// subscribing.
        /// </summary>
        void UpdateView() {
            UnsubscribePopupContent();
            if (contentViewContainer != null) {
                contentViewContainer.Dispose();
                contentViewContainer = null;
            }
            if(Element.View == null) {
                DropDownContainer.ContentView = null;
                return;
            }
            contentViewContainer = new DXViewContainer(Element.View, null, false);
            DropDownContainer.ContentView = contentViewContainer;
            SubscribePopupContent();
        }

        void UpdateFixedPosition() {
            // Applied only when both X and Y are explicitly set; otherwise the container keeps its
            // earlier values. Y is pushed down by the navigation bar height, so PositionY 100 with
            // a 44-point bar gives 144. The int casts truncate, so 10.7 becomes 10.
            if(Element.IsSet(DXPopupBase.PositionXProperty) && Element.IsSet(DXPopupBase.PositionYProperty)) {
                DropDownContainer.PositionX = (int)Element.PositionX;
                DropDownContainer.PositionY = (int)Element.PositionY + GetNavigationBarHeight();
                DropDownContainer.PositionOffset = (int)Element.PositionOffset;
            }
        }

        void SubscribePopupContent() {
            // Does nothing when there is no wrapper or its element is not a View.
            if(!(contentViewContainer?.Element is View content)) return;
            content.MeasureInvalidated += this.ContentOnMeasureInvalidated;
        }

        void UnsubscribePopupContent() {
            if(!(contentViewContainer?.Element is View content)) return;
            content.MeasureInvalidated -= this.ContentOnMeasureInvalidated;
        }

        void ContentOnMeasureInvalidated(object sender, EventArgs e) {
            // The resize runs through the element's dispatcher via the locker rather than inside
            // the event itself. The null-conditional covers a container that disconnect has
            // already cleared.
            locker_ContentOnMeasureInvalidated.DispatchLockedActionIfNotLocked(Element.Dispatcher, delegate () {
                DropDownContainer?.ResizeOpenFrame();
            });
        }

        /// <summary>
        /// The container gets the target's native view, or null when there is no target or its
        /// handler is not a ViewHandler, for example before the target is connected.
        /// </summary>
        void UpdatePlacementTarget() {
            if(Element.PlacementTarget == null) {
                DropDownContainer.PlacementTarget = null;
                return;
            }
            var handler = Element.PlacementTarget.Handler as ViewHandler;
            if(handler == null) {
                DropDownContainer.PlacementTarget = null;
                return;
            }
            DropDownContainer.PlacementTarget = handler.PlatformView;
        }
        /// <summary>
        /// The first UINavigationBar found among the main page's platform children is cached in a
        /// field. When there is no page or no bar, 0 is returned and the field stays null, so the
        /// search runs again on the next call. The height is read fresh on every call and truncated
        /// to int.
        /// </summary>
        int GetNavigationBarHeight() {
            if(navigationBar == null) {
                var page = ApplicationHelper.MainPage;
                if(page == null) return 0;
                var children = LayoutHelper.GetPlatformChildrenInTree(page);
                navigationBar = children.FirstOrDefault(it => it is UINavigationBar) as UINavigationBar;
                if(navigationBar == null) return 0;
            }
            return (int)navigationBar.Frame.Size.Height;
        }
    }
}
