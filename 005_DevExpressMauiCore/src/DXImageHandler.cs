/*
 * Provides an iOS image handler whose native view is a DXMauiImageView and which copies a
 * DXImage's TintColor onto it. The tint is applied when the handler connects and again whenever
 * the TintColor property is mapped. A null tint becomes UIColor.Clear, and the image is refreshed
 * after each change.
 */
using CoreGraphics;
using DevExpress.Maui.Core.iOS.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;

namespace DevExpress.Maui.Core {
    public class DXImageHandler : ImageHandler {
        protected override UIImageView CreatePlatformView() {
            return new DXMauiImageView(this);
        }
        protected override void ConnectHandler(UIImageView nativeView) {
            base.ConnectHandler(nativeView);
            UpdateTintColor();
        }
        public override void UpdateValue(string property) {
            base.UpdateValue(property);
            if(property == nameof(DXImage.TintColor))
                UpdateTintColor();
        }

        void UpdateTintColor() {
            if(PlatformView is DXMauiImageView nativeImageView && VirtualView is DXImage image) {
                // A native view that is already disposed is left alone, so a late property update
                // does nothing.
                if(nativeImageView.IsDisposed())
                    return;
                nativeImageView.TintColor = image.TintColor?.ToPlatform() ?? UIColor.Clear;
                nativeImageView.UpdateImage(null);
            }
        }
    }
}
