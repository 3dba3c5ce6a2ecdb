/*
 * Receives visible area, zoom factor and viewport size from an enclosing container.
 */
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public interface IDXLayoutView {
        void SetVisibleArea(Rect rect);
        void SetZoomFactor(double zoomFactor);
        void SetViewPort(Size size);
    }
}
