using Microsoft.Maui.Handlers;

namespace DevExpress.Maui.CollectionView.Internal {
    /// <summary>
    /// Plain counterpart of the iOS handler (ZenbeDorHandler.cs, left out): there is no native list
    /// here, so the view it connects is the list of realized item views (ShownItemsView), which
    /// the control's update requests keep current.
    /// </summary>
    public class ZenbeDorHandler : ViewHandler<ZenbeDorBase, object> {
        public ZenbeDorHandler() : base(ViewMapper) {
        }
        protected override object CreatePlatformView() => new object();
        protected override void ConnectHandler(object platformView) {
            base.ConnectHandler(platformView);
            if(VirtualView is ZenbeDor zenbeDor) {
                VirtualView.NativeViewController.SetNativeView(zenbeDor.ShownItems);
                VirtualView.NativeViewController.ForceUpdate();
            }
        }
        protected override void DisconnectHandler(object platformView) {
            VirtualView.NativeViewController.SetNativeView(null);
            base.DisconnectHandler(platformView);
        }
    }
}
