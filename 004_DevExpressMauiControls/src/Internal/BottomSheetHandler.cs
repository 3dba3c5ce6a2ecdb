/*
 * Bridges a cross-platform bottom sheet to a native iOS sheet controller. On connect it pushes
 * content, appearance, half-expanded ratio, behavior and padding to the controller, and it pushes
 * them again as individual properties change; on disconnect it releases the controller. Each of
 * these update steps is skipped once the controller is disposed. Native sheet callbacks come back
 * through the listener methods, which write the sheet's State, and closing writes Hidden inside
 * the controller's dismiss locker. With automatic sizing, the ratio is content height plus
 * vertical padding over the available height, and a measurement made before the page has a height
 * is retried on the next state change.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using UIKit;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;

namespace DevExpress.Maui.Controls.Internal {
    public class BottomSheetHandler : DXViewHandler<BottomSheet, UIView>, ISheetLifeCycleListener {
        /// <summary>
        /// Set when the ratio was computed before the page had a height; the next state change
        /// recomputes the ratio and clears this flag.
        /// </summary>
        private bool isRecalculateHalfExpandedRatioRequired=false;
        /// <summary>
        /// Returns the share of available height the content needs, clamped to 0.01..0.98. It falls
        /// back to 0.01 when there is no content, no main page or no height yet. Example: content
        /// 300 high plus padding 20 in a 640-high area gives 320/640 = 0.5.
        /// </summary>
        private double CalculateRatioAutomatically() {
            if(VirtualView.Content == null || ApplicationHelper.MainPage == null)
                return 0.01;
            var availableSpace=GetAvailableDisplaySize();
            if(availableSpace.Height <= 0) {
                isRecalculateHalfExpandedRatioRequired=true;
                return 0.01;
            }
            // Measuring with unbounded height yields the content's natural height at the available
            // width.
            var contentSize = ((IView)VirtualView.Content).Measure(availableSpace.Width, double.PositiveInfinity);
            var dialogSize= contentSize.Height + VirtualView.ActualAppearance.Padding.VerticalThickness;
            return Math.Clamp(dialogSize / availableSpace.Height, 0.01, 0.98);
        }
        /// <summary>
        /// If the main page is a Shell whose current page shows a navigation bar, returns that
        /// page's full size. Otherwise returns the page, or the Shell's current page, minus the
        /// native view's safe-area insets. For example, 390x844 with insets of 47 at the top and 34
        /// at the bottom gives 390x763. Returns a zero size when there is no main page.
        /// </summary>
        private Size GetAvailableDisplaySize() {
            var pageForMeasuring = ApplicationHelper.MainPage;
            if(pageForMeasuring == null)
                return new Size(0, 0);
            var shell=pageForMeasuring as Shell;
            if(shell != null) {
                if(Shell.GetNavBarIsVisible(shell.CurrentPage)) {
                    return new Size(shell.CurrentPage.Width, shell.CurrentPage.Height);
                }
                pageForMeasuring=shell.CurrentPage;
            }
            if(pageForMeasuring != null) {
                var page=(Page)pageForMeasuring;
                // Requires the page to already have a handler with a native UIView.
                var safeArea=((UIView)page.Handler.PlatformView).SafeAreaInsets;
                return new Size(page.Width - safeArea.Left - safeArea.Right, page.Height - safeArea.Top - safeArea.Bottom);
            }
            return new Size(pageForMeasuring.Width, pageForMeasuring.Height);
        }
        internal BottomSheetController BottomSheetController { get; private set; }
        /// <summary>
        /// The controller is the real native surface; the returned view only serves as the
        /// handler's placeholder.
        /// </summary>
        protected override UIView CreateNativeView() {
            BottomSheetController=new BottomSheetController(this);
            return new EmptyView();
        }
        /// <summary>
        /// Applies every property group once before subscribing to invalidation, so the controller
        /// starts fully configured.
        /// </summary>
        protected override void ConnectHandler(UIView nativeView) {
            base.ConnectHandler(nativeView);
            UpdateDialogContent();
            UpdateAppearance();
            UpdateHalfExpandedSize();
            UpdateBehavior();
            UpdateLayout();
            VirtualView.InvalidateView += OnInvalidateView;
        }
        /// <summary>
        /// Releases the controller and drops the reference unless it is already disposed; the
        /// invalidation event is unsubscribed either way.
        /// </summary>
        protected override void DisconnectHandler(UIView nativeView) {
            if(!BottomSheetController.IsDisposed()) {
                BottomSheetController.Release();
                BottomSheetController=null;
            }
            VirtualView.InvalidateView -= OnInvalidateView;
            base.DisconnectHandler(nativeView);
        }
        /// <summary>
        /// Routes each changed property to the narrowest update group; a Content change also
        /// refreshes appearance. Unlisted properties go only to the base handler.
        /// </summary>
        public override void UpdateValue(string property) {
            if(BottomSheetController.IsDisposed()) return; 
            switch(property) {
                case nameof(BottomSheet.Content):
                    UpdateDialogContent();
                    UpdateAppearance();
                    break;
                case nameof(BottomSheet.BackgroundColor):
                case nameof(BottomSheet.GrabberColor):
                case nameof(BottomSheet.GrabberWidth):
                case nameof(BottomSheet.CornerRadius):
                case nameof(BottomSheet.GrabberOffset):
                case nameof(BottomSheet.GrabberHeight):
                case nameof(BottomSheet.ShowGrabber):
                    UpdateAppearance();
                    break;
                case nameof(BottomSheet.UpdateSizeToContent):
                case nameof(BottomSheet.HalfExpandedRatio):
                    UpdateHalfExpandedSize();
                    break;
                case nameof(BottomSheet.IsModal):
                case nameof(BottomSheet.AllowDismiss):
                case nameof(BottomSheet.AllowedState):
                    UpdateBehavior();
                    break;
                case nameof(BottomSheet.Padding):
                    UpdateLayout();
                    break;
            }
            base.UpdateValue(property);
        }
        /// <summary>
        /// Invalidation re-applies only appearance, not content or size.
        /// </summary>
        void OnInvalidateView(object sender, DXViewInvalidateEventArgs e) {
            UpdateAppearance();
        }
        void UpdateDialogContent() {
            if(BottomSheetController.IsDisposed()) return;
            if(VirtualView.Content == null) {
                BottomSheetController.UpdateContent(null);
                return;
            }
            // Wraps the cross-platform content in a container view that the controller can host.
            BottomSheetController.UpdateContent(new DXViewContainer(VirtualView.Content, null, true));
        }
         void UpdateAppearance() {
            if(BottomSheetController.IsDisposed()) return;
            // Colors and corner radius come from ActualAppearance, while the grabber's size,
            // offset and visibility come from the sheet's own properties.
            BottomSheetController.BackgroundColor = VirtualView.ActualAppearance.BackgroundColor.ToUIColorDX();
            BottomSheetController.GrabberColor = VirtualView.ActualAppearance.GrabberColor.ToUIColorDX();
            BottomSheetController.GrabberTopOffset=VirtualView.GrabberOffset;
            BottomSheetController.GrabberWidth=VirtualView.GrabberWidth;
            BottomSheetController.GrabberHeight=VirtualView.GrabberHeight;
            BottomSheetController.CornerRadius=(float)VirtualView.ActualAppearance.CornerRadius;
            BottomSheetController.ShowGrabber=VirtualView.ShowGrabber;
        }
         void UpdateBehavior() {
            if(BottomSheetController.IsDisposed()) return;
            BottomSheetController.AllowDismiss=VirtualView.AllowDismiss;
            BottomSheetController.IsModal=VirtualView.IsModal;
            BottomSheetController.AllowedState=VirtualView.AllowedState;
        }
        void UpdateLayout() {
            if(BottomSheetController.IsDisposed()) return;
            BottomSheetController.Padding = new UIEdgeInsets(
                (float)VirtualView.ActualAppearance.Padding.Top,
                (float)VirtualView.ActualAppearance.Padding.Left,
                (float)VirtualView.ActualAppearance.Padding.Bottom,
                (float)VirtualView.ActualAppearance.Padding.Right
                    );
        }
        /// <summary>
        /// Uses the measured ratio when UpdateSizeToContent is set, otherwise the sheet's fixed
        /// HalfExpandedRatio.
        /// </summary>
        internal void UpdateHalfExpandedSize() {
            if(BottomSheetController.IsDisposed()) return;
            BottomSheetController.HalfExpandedRatio=VirtualView.UpdateSizeToContent ? (float)CalculateRatioAutomatically() : (float)VirtualView.HalfExpandedRatio;
        }
        /// <summary>
        /// Retries a measurement that failed earlier for lack of page height, then selects the
        /// detent for the new state.
        /// </summary>
        internal void UpdateBottomSheetState(BottomSheetState oldState, BottomSheetState newState) {
            if(BottomSheetController.IsDisposed()) return;
            if(isRecalculateHalfExpandedRatioRequired) {
                isRecalculateHalfExpandedRatioRequired=false;
                UpdateHalfExpandedSize();
            }
            BottomSheetController.SelectCurrentDetent(newState);
        }
        /// <summary>
        /// Recomputes the ratio, since the available size changes with orientation.
        /// </summary>
        internal void OrientationChanged() {
            UpdateHalfExpandedSize();
        }
        /// <summary>
        /// Starts dismissing the native sheet, then sets State to Hidden inside the dismiss locker.
        /// </summary>
        internal void Close(Action completionHandler = null) {
            if(BottomSheetController.IsDisposed()) return;
            BottomSheetController.DismissSheetController(completionHandler);
            BottomSheetController.DismissLocker.DoLockedAction(() => {
                VirtualView.State=BottomSheetState.Hidden;
            });
        }
        /// <summary>
        /// Sets State to Hidden under the locker first, then returns the controller's dismissal
        /// task; returns a completed task if the controller is disposed.
        /// </summary>
        internal Task CloseAsync() {
            if(BottomSheetController.IsDisposed()) return Task.CompletedTask;
            BottomSheetController.DismissLocker.DoLockedAction(() => {
                VirtualView.State=BottomSheetState.Hidden;
            });
            return BottomSheetController.DismissSheetControllerAsync();
        }
        #region ISheetLifeCycleListener
        public void OnCreate() { }
        public void OnShow() {}
        /// <summary>
        /// Maps the native detent back to State: Large becomes FullExpanded and Unknown becomes
        /// HalfExpanded. A null or any other identifier leaves State unchanged.
        /// </summary>
        public void DidChangeSelectedDetentIdentifier(UISheetPresentationControllerDetentIdentifier? identifier) {
            if(identifier != null) {
                switch(identifier.Value) {
                    case UISheetPresentationControllerDetentIdentifier.Unknown:  
                        VirtualView.State=BottomSheetState.HalfExpanded;
                        break;
                    case UISheetPresentationControllerDetentIdentifier.Large:
                        VirtualView.State=BottomSheetState.FullExpanded;
                        break;
                }
            }
        }
        /// <summary>
        /// Marks the sheet Hidden after a native dismissal and skips the write when it is already
        /// Hidden.
        /// </summary>
        public void OnDismiss() {
            if(VirtualView.State == BottomSheetState.Hidden) return;
            VirtualView.State=BottomSheetState.Hidden;
        }
        #endregion
    }
}
