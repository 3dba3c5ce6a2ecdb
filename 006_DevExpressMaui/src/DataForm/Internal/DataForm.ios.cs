/*
 * Builds and runs the iOS native data form for a MAUI DataFormView, and carries native form events
 * back to the MAUI side. CreateNativeView must run before ConnectHandler. It creates the data
 * source, the editor creator and the events bridge, and ConnectHandler and UpdateAll then use
 * them. DataFormWrapperDelegate receives the native group-collapse and size callbacks and forwards
 * them to the handler. The handler uses the inAnimation flag to hold back size notifications while
 * a group animates. ClearSelf detaches the delegate and disposes every helper it created.
 */
using System;
using CoreGraphics;
using DevExpress.iOS.DataForm;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataForm.iOS.Internal;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Devices;
using UIKit;
using DevExpress.Maui.Editors;

namespace DevExpress.Maui.DataForm.Internal {
    /// <summary>
    /// Native delegate that forwards each callback to the handler, which it holds only through a
    /// weak reference.
    /// </summary>
    internal class DataFormWrapperDelegate : NSObject, IDXDataFormDelegate {
        /// <summary>
        /// Weak, so the native view's delegate does not keep the handler alive; once the handler is
        /// collected, every callback becomes a no-op through the null-conditional calls.
        /// </summary>
        WeakReference<DataFormViewHandler> dataFormWrapperRef;
        DataFormViewHandler DataFormWrapper => dataFormWrapperRef.TryGetTarget(out var t) ? t : null;
        public DataFormWrapperDelegate(DataFormViewHandler dataFormWrapper) {
            this.dataFormWrapperRef = new WeakReference<DataFormViewHandler>(dataFormWrapper);
        }
        void IDXDataFormDelegate.GroupIsCollapsedChanged(nint groupId, bool isCollapsed) {
            DataFormWrapper?.GroupIsCollapsedChanged(groupId, isCollapsed);
        }
        /// <summary>
        /// Group id and new state are dropped here; only the fact that a collapse is starting is
        /// passed on.
        /// </summary>
        void IDXDataFormDelegate.GroupIsCollapsedChanging(nint groupId, bool isCollapsed) {
            DataFormWrapper?.GroupIsCollapsedChanging();
        }
        void IDXDataFormDelegate.FormSizeDidChanged(UIView dataForm) {
            DataFormWrapper?.FormSizeDidChanged();
        }
    }
    public class DataFormViewHandler : DXViewHandler<DataFormView, DXDataFormView> {
        DataFormBridge eventsBridge;
        DevExpress.Maui.DataForm.iOS.Internal.DataFormDataProvider dataProvider;
        DataFormDataSource dataSource;
        DevExpress.Maui.DataForm.iOS.Internal.EditorsCreator creator;
        bool inAnimation;
        internal bool InAnimation { get { return inAnimation; } }
        /// <summary>
        /// Creates dataSource and creator before the native view because both are handed to it.
        /// SetPropertyBridge also assigns eventsBridge, which ConnectHandler later requires.
        /// </summary>
        protected override DXDataFormView CreateNativeView() {
            dataSource = new DataFormDataSource(Element);
            creator = new DevExpress.Maui.DataForm.iOS.Internal.EditorsCreator(Element);
            var nativeView = new DXDataFormView();
            SetPropertyBridge(nativeView, dataSource, Element);
            nativeView.SetCustomEditorCreator(creator);
            nativeView.Delegate = new DataFormWrapperDelegate(this);
            return nativeView;
        }
        /// <summary>
        /// The view provider is attached only after the base connect. eventsBridge.UpdateAll then
        /// pushes the current element state into the native form.
        /// </summary>
        protected override void ConnectHandler(DXDataFormView nativeView) {
            base.ConnectHandler(nativeView);
            SetDataProvider(nativeView, dataSource, Element);
            eventsBridge.UpdateAll();
        }
        protected override void UpdateAll() {
            base.UpdateAll();
            eventsBridge.UpdateAll();
        }
        /// <summary>
        /// The native bridge holds the native view weakly. The element receives it through
        /// SetNativeForm, and ClearSelf resets that to null.
        /// </summary>
        void SetPropertyBridge(DXDataFormView nativeView, DataFormDataSource dataSource, DataFormView xfDataForm) {
            var bridge = new DevExpress.Maui.DataForm.iOS.Internal.DataFormNativeBridge(new WeakReference<DXDataFormView>(nativeView), dataSource);
            eventsBridge = new DataFormBridge(bridge, dataSource, xfDataForm);
            xfDataForm.SetNativeForm(bridge);
        }
        void SetDataProvider(DXDataFormView nativeView, DataFormDataSource dataSource, DataFormView xfDataForm) {
            dataProvider = new DevExpress.Maui.DataForm.iOS.Internal.DataFormDataProvider(xfDataForm, dataSource);
            nativeView.SetViewProvider(dataProvider);
        }
        /// <summary>
        /// Reports one size change when a group starts collapsing or expanding. It then sets
        /// inAnimation so that FormSizeDidChanged ignores the size changes in between until
        /// GroupIsCollapsedChanged clears the flag.
        /// </summary>
        public void GroupIsCollapsedChanging() {
            MauiReflection.VisualElement.PlatformSizeChanged(Element);
            inAnimation = true;
        }
        public void GroupIsCollapsedChanged(nint groupId, bool isCollapsed) {
            inAnimation = false;
            // The checked cast throws OverflowException if a 64-bit group id does not fit in int.
            // If GetGroup returns null, the collapsed state is not written back.
            dataSource.GetGroup(checked((int)groupId))?.SetValue(DataFormGroup.IsCollapsedProperty, isCollapsed);
        }
        /// <summary>
        /// Forwards native size changes only when no collapse animation is running and an element
        /// is still attached.
        /// </summary>
        public void FormSizeDidChanged() {
            if (!inAnimation && Element != null) {
                MauiReflection.VisualElement.PlatformSizeChanged(Element);
            }
        }
        /// <summary>
        /// The delegate is cleared only while the native view is alive. Each helper is nulled after
        /// disposal, so a second call does nothing.
        /// </summary>
        void ClearSelf() {
            if (!this.IsPlatformViewDisposed()) {
                Control.Delegate = null;
            }
            Element?.SetNativeForm(null);
            creator?.Dispose();
            creator = null;
            dataProvider?.Dispose();
            dataProvider = null;
            dataSource?.Dispose();
            dataSource = null;
            eventsBridge?.Dispose();
            eventsBridge = null;
        }
        /// <summary>
        /// Releases resources only when disposing is true; a false call does nothing.
        /// </summary>
        public void Dispose(bool disposing) {
            if (disposing) {
                ClearSelf();
            }
        }
    }
}
