/*
 * A scroll view that forwards visible area, zoom factor and viewport size to its content when the
 * content implements IDXLayoutView; otherwise each call does nothing.
 */
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public class SlideViewItemContainer : DXScrollView, IDXLayoutView {
        void IDXLayoutView.SetVisibleArea(Rect rect) {
            if(Content is IDXLayoutView view)
                view.SetVisibleArea(rect);
        }
        void IDXLayoutView.SetZoomFactor(double zoomFactor) {
            if(Content is IDXLayoutView view)
                view.SetZoomFactor(zoomFactor);
        }
        void IDXLayoutView.SetViewPort(Size size) {
            if(Content is IDXLayoutView view)
                view.SetViewPort(size);
        }
    }
}
