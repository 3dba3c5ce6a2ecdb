/*
 * Drives a native iOS sheet that hosts one content view. UpdateContent wraps the content in a
 * SheetViewController inside a UINavigationController with its bar hidden, and SelectCurrentDetent
 * presents that on the currently presented view controller, moves it between half and full
 * detents, or dismisses it. Each configuration setter stores its value and pushes it to the
 * UISheetPresentationController through an Update method that returns early while none exists, so
 * OnShow reapplies every setting after presentation. Appear and disappear callbacks from
 * SheetViewController and UIKit detent changes are forwarded to a weakly held
 * ISheetLifeCycleListener, and detent requests made while the keyboard is hiding are deferred.
 */
using System;
using System.Threading.Tasks;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.iOS.Navigation;
using Foundation;
using UIKit;

namespace DevExpress.Maui.Controls.Internal {
    internal class BottomSheetController : UISheetPresentationControllerDelegate, SheetViewController.ISheetStateListener {
        /// <summary>
        /// Holds back detent changes while the keyboard is animating away; Release disposes and
        /// clears it.
        /// </summary>
        DeferredKeyboardConnector deferredHideKeyboardGuardConnector;
        /// <summary>
        /// Both controllers are created by UpdateContent, viewController first, so whenever
        /// navigationController is set viewController is set too, which SelectCurrentDetent and
        /// UpdateLayoutAppearance rely on.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Memory", "MA0002", Justification = "The field has only one owner and is not used outside the class.")]
        internal UINavigationController navigationController;
        [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Memory", "MA0002", Justification = "The field has only one owner and is not used outside the class.")]
        internal SheetViewController viewController;
        /// <summary>
        /// Weak references keep the controller from holding the presenting view controller or the
        /// listener alive; once the listener is collected, every forwarded callback does nothing.
        /// </summary>
        WeakReference rootViewControllerRef;
        WeakReference sheetLifeCycleListenerRef;

        /// <summary>
        /// Resolved lazily: when the weak target is gone or was never set, the presented view
        /// controller is looked up again and cached in a new weak reference.
        /// </summary>
        UIViewController RootViewController => rootViewControllerRef?.Target as UIViewController ?? (rootViewControllerRef = new WeakReference(CustomViewExtensions.FindPresentedViewController())).Target as UIViewController;
        ISheetLifeCycleListener SheetLifeCycleListener => sheetLifeCycleListenerRef?.Target as ISheetLifeCycleListener;

        /// <summary>
        /// These appearance values reach the sheet presentation controller and the grabber view
        /// only through UpdateLayoutAppearance.
        /// </summary>
        UIKit.UIEdgeInsets padding;
        /// <summary>
        /// Fraction of the maximum sheet height used for the half detent on iOS 16 and later.
        /// </summary>
        float halfExpandedRatio;
        float cornerRadius;
        int grabberTopOffset;
        int grabberWidth;
        int grabberHeight;

        BottomSheetAllowedState allowedState = BottomSheetAllowedState.All;
        UIColor backgroundColor = UIColor.Clear;
        UIColor grabberColor = UIColor.Clear;
        bool showGrabber = true;
        bool isModal = true;
        bool allowDismiss = true;
        /// <summary>
        /// Guards the Hidden branch of SelectCurrentDetent, which runs the dismissal through
        /// DoLockedActionIfNotLocked.
        /// </summary>
        public Locker DismissLocker { get; }

        /// <summary>
        /// AllowedState, CornerRadius, ShowGrabber, IsModal and AllowDismiss reapply on every set;
        /// the other setters return early when the value is unchanged.
        /// </summary>
        public BottomSheetAllowedState AllowedState {
            get => allowedState;
            set {
                allowedState = value;
                UpdateAvailableDetents();
            }
        }
        public UIKit.UIEdgeInsets Padding {
            get { return padding; }
            set {
                if(padding == value)
                    return;
                padding = value;
                UpdateLayoutAppearance();
            }
        }
        public float HalfExpandedRatio {
            get { return halfExpandedRatio; }
            set {
                if(halfExpandedRatio == value)
                    return;
                halfExpandedRatio = value;
                UpdateAvailableDetents();
            }
        }
        public float CornerRadius {
            get => cornerRadius;
            set {
                cornerRadius = value;
                UpdateLayoutAppearance();
            }
        }
        public UIColor BackgroundColor {
            get => backgroundColor;
            set {
                if(backgroundColor == value)
                    return;
                backgroundColor = value;
                UpdateLayoutAppearance();
            }
        }
        public UIColor GrabberColor {
            get => grabberColor;
            set {
                if(grabberColor == value)
                    return;
                grabberColor = value;
                UpdateLayoutAppearance();
            }
        }
        public bool ShowGrabber {
            get => showGrabber;
            set {
                showGrabber = value;
                UpdateLayoutAppearance();
            }
        }
        public int GrabberTopOffset {
            get { return grabberTopOffset; }
            set {
                if(grabberTopOffset == value)
                    return;
                grabberTopOffset = value;
                UpdateLayoutAppearance();
            }
        }
        public int GrabberWidth {
            get { return grabberWidth; }
            set {
                if(grabberWidth == value)
                    return;
                grabberWidth = value;
                UpdateLayoutAppearance();
            }
        }
        public int GrabberHeight {
            get { return grabberHeight; }
            set {
                if(grabberHeight == value)
                    return;
                grabberHeight = value;
                UpdateLayoutAppearance();
            }
        }
        public bool IsModal {
            get => isModal;
            set {
                isModal = value;
                UpdateModalState();
            }
        }
        public bool AllowDismiss {
            get => allowDismiss;
            set {
                allowDismiss = value;
                UpdateAllowDismiss();
            }
        }

        /// <summary>
        /// The keyboard connector registers with the shared tracker here, and only Release
        /// unregisters it.
        /// </summary>
        public BottomSheetController(ISheetLifeCycleListener sheetLifeCycleListener) {
            sheetLifeCycleListenerRef = new WeakReference(sheetLifeCycleListener);
            DismissLocker = new Locker();
            deferredHideKeyboardGuardConnector = new DeferredKeyboardConnector();
        }
        public void OnAppear() {
        }
        /// <summary>
        /// Runs after each presentation: becoming the delegate routes user detent changes to
        /// DidChangeSelectedDetentIdentifier, and the Update calls apply settings made while no
        /// sheet presentation controller existed.
        /// </summary>
        public void OnShow() {
            var presentationController = navigationController?.PresentationController as UISheetPresentationController;
            if(presentationController == null)
                return;
            presentationController.Delegate = this;
            SheetLifeCycleListener?.OnShow();
            UpdateAllowDismiss();
            UpdateLayoutAppearance();
            UpdateAvailableDetents();
            UpdateModalState();
        }
        /// <summary>
        /// Reached from SheetViewController.ViewDidDisappear, after IsPresented has already turned
        /// false.
        /// </summary>
        public void OnDisappear() {
            SheetLifeCycleListener?.OnDismiss();
        }
        public override void DidChangeSelectedDetentIdentifier(UISheetPresentationController sheetPresentationController) {
            SheetLifeCycleListener?.DidChangeSelectedDetentIdentifier(sheetPresentationController.SelectedDetentIdentifier);
        }

        /// <summary>
        /// Returns true only when it starts a change; the keyboard guard runs first, then the no-op
        /// checks, then presentation if needed, then detent selection. For example, HalfExpanded on
        /// a hidden sheet presents it, calls OnShow, and animates to the half detent.
        /// </summary>
        public bool SelectCurrentDetent(BottomSheetState newState) {
            // While the keyboard hides, the request is stored, replacing any earlier one, and
            // false is returned; the retry after hiding discards its own result.
            if(!deferredHideKeyboardGuardConnector.DoOrDefer(() => SelectCurrentDetent(newState)))
                return false;
            var sheetController = navigationController?.PresentationController as UISheetPresentationController;
            if(sheetController == null)
                return false;
            // Requests that leave the sheet where it is return false: hiding a sheet not shown, or
            // selecting the detent already selected, with the half detent tracked as Unknown.
            if(newState == BottomSheetState.Hidden && !viewController.IsPresented)
                return false;
            if(newState == BottomSheetState.HalfExpanded && viewController.IsPresented && sheetController.SelectedDetentIdentifier == UISheetPresentationControllerDetentIdentifier.Unknown)
                return false;
            if(newState == BottomSheetState.FullExpanded && viewController.IsPresented && sheetController.SelectedDetentIdentifier == UISheetPresentationControllerDetentIdentifier.Large)
                return false;
            // OnShow follows presentation directly so the delegate, detents and appearance are in
            // place before the detent animation below.
            if(newState != BottomSheetState.Hidden && !viewController.IsPresented) {
                RootViewController.PresentViewController(navigationController, true, null);
                OnShow();
            }
            if(newState == BottomSheetState.HalfExpanded) {
                sheetController.AnimateChanges(() => sheetController.SelectedDetentIdentifier = UISheetPresentationControllerDetentIdentifier.Unknown);
                return true;
            }
            if(newState == BottomSheetState.FullExpanded) {
                sheetController.AnimateChanges(() => sheetController.SelectedDetentIdentifier = UISheetPresentationControllerDetentIdentifier.Large);
                return true;
            }
            if(newState == BottomSheetState.Hidden) {
                // Returns true once the dismissal is handed to DismissLocker; the disappearance
                // then reaches the listener through OnDisappear.
                DismissLocker.DoLockedActionIfNotLocked(()=> DismissSheetController());
                return true;
            }
            return false;
        }
        /// <summary>
        /// Both dismiss methods do nothing before UpdateContent or after Release, the async form
        /// then completing at once.
        /// </summary>
        public void DismissSheetController(Action completionHandler = null) {
            if(navigationController == null) return;
            navigationController.DismissViewController(true, completionHandler);
        }
        public Task DismissSheetControllerAsync() {
            if(navigationController == null) return Task.CompletedTask;
            return navigationController.DismissViewControllerAsync(true);
        }
        /// <summary>
        /// Only the first call creates the two controllers; later calls just replace the hosted
        /// view.
        /// </summary>
        internal void UpdateContent(UIView contentView) {
            if(viewController == null) {
                viewController = new SheetViewController(this);
            }
            viewController.UpdateContent(contentView);
            if(navigationController == null) {
                navigationController = new UINavigationController(viewController) { NavigationBarHidden = true };
            }
        }

        /// <summary>
        /// ModalInPresentation blocks swipe-down dismissal, so with AllowDismiss false only code
        /// can close the sheet.
        /// </summary>
        void UpdateAllowDismiss() {
            if(navigationController == null) return;
            navigationController.ModalInPresentation = !allowDismiss;
        }
        /// <summary>
        /// In compact height the sheet attaches to the bottom edge and its width follows the
        /// preferred content size.
        /// </summary>
        void UpdateLayoutAppearance() {
            var presentationController = navigationController?.PresentationController as UISheetPresentationController;
            if(presentationController == null)
                return;
            presentationController.PreferredCornerRadius = CornerRadius;
            presentationController.PrefersEdgeAttachedInCompactHeight = true;
            presentationController.WidthFollowsPreferredContentSizeWhenEdgeAttached = true;
            viewController.GrabberView.DrawGrabber = ShowGrabber;
            viewController.GrabberView.GrabberColor = GrabberColor;
            viewController.GrabberView.GrabberTopOffset = GrabberTopOffset;
            viewController.GrabberView.GrabberWidth = GrabberWidth;
            viewController.GrabberView.GrabberHeight = GrabberHeight;
            viewController.GrabberView.Padding = Padding;
            viewController.View.BackgroundColor = BackgroundColor;
        }
        /// <summary>
        /// Modal sheets use Unknown as the largest undimmed detent; non-modal ones name Large,
        /// leaving content behind undimmed at every detent.
        /// </summary>
        void UpdateModalState() {
            var presentationController = navigationController?.PresentationController as UISheetPresentationController;
            if(presentationController is null)
                return;
            presentationController.LargestUndimmedDetentIdentifier = IsModal ? UISheetPresentationControllerDetentIdentifier.Unknown : UISheetPresentationControllerDetentIdentifier.Large;
        }
        void UpdateAvailableDetents() {
            var presentationController = navigationController?.PresentationController as UISheetPresentationController;
            if(presentationController is null)
                return;
            // FullExpanded gives only the large detent, HalfExpanded only the half one, and All
            // both, half first.
            presentationController.Detents =
                AllowedState == BottomSheetAllowedState.FullExpanded
                    ? new[] { UISheetPresentationControllerDetent.CreateLargeDetent() }
                    : AllowedState == BottomSheetAllowedState.HalfExpanded
                        ? new[] { CreateHalfExpandedDetent() }
                        : new[] { CreateHalfExpandedDetent(), UISheetPresentationControllerDetent.CreateLargeDetent() };
        }
        /// <summary>
        /// Before iOS 16 the system medium detent is used and HalfExpandedRatio has no effect; from
        /// iOS 16 a custom detent named "medium" sizes itself through GetHalfExpandedHeight.
        /// </summary>
        UISheetPresentationControllerDetent CreateHalfExpandedDetent() {
            if(!UIDevice.CurrentDevice.CheckSystemVersion(16, 0))
                return UISheetPresentationControllerDetent.CreateMediumDetent();
            return UISheetPresentationControllerDetent.Create("medium", GetHalfExpandedHeight);
        }
        /// <summary>
        /// Scales the tallest height the sheet may take: a maximum of 800 points with a ratio of
        /// 0.5 gives 400.
        /// </summary>
        nfloat GetHalfExpandedHeight(IUISheetPresentationControllerDetentResolutionContext context) {
            return context.MaximumDetentValue * HalfExpandedRatio;
        }
        /// <summary>
        /// Afterwards the dismiss methods and the Update methods do nothing, because the
        /// controllers are gone.
        /// </summary>
        public void Release() {
            if (deferredHideKeyboardGuardConnector != null)
            {
                deferredHideKeyboardGuardConnector.Dispose();
                deferredHideKeyboardGuardConnector = null;
            }
            navigationController = null;
            viewController = null;
            rootViewControllerRef = null;
        }

        /// <summary>
        /// Follows keyboard hiding through the shared SafeKeyboardPlatformTracker and keeps at most
        /// one deferred action.
        /// </summary>
        class DeferredKeyboardConnector : SafeKeyboardPlatformTracker.IDelegate {
            bool keyboardIsHiding;
            Action deferredAction;

            public DeferredKeyboardConnector() {
                SafeKeyboardPlatformTracker.Instance.AddDelegate(this);
                // Seeds the flag from the tracker so a keyboard already hiding at construction is
                // honoured.
                keyboardIsHiding = SafeKeyboardPlatformTracker.Instance.IsKeyboardHiding;
                deferredAction = null;
            }
            public void Dispose() {
                SafeKeyboardPlatformTracker.Instance.RemoveDelegate(this);
            }
            public bool DoOrDefer(Action action) {
                if(keyboardIsHiding) {
                    deferredAction = action;
                    return false;
                }
                return true;
            }

            void SafeKeyboardPlatformTracker.IDelegate.OnKeyboardWillShow(NSNotification notification) { }
            void SafeKeyboardPlatformTracker.IDelegate.OnKeyboardDidShow(NSNotification notification) { }
            void SafeKeyboardPlatformTracker.IDelegate.OnKeyboardWillHide(NSNotification notification) {
                keyboardIsHiding = true;
            }
            void SafeKeyboardPlatformTracker.IDelegate.OnKeyboardDidHide(NSNotification notification) {
                keyboardIsHiding = false;
                if(deferredAction != null) {
                    // The slot is cleared before invoking, so an action that defers itself again
                    // is kept rather than wiped.
                    var action = deferredAction;
                    deferredAction = null;
                    action();
                }
            }
        }
    }
}
