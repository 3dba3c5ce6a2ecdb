/*
 * Handler calls pushing scroll position, content, scroll bar visibility and bounce settings to the
 * platform view.
 */
using Microsoft.Maui;

namespace DevExpress.Maui.Core.Internal {
    public interface IDXScrollViewHandler : IElementHandler {
        void MapScrollTo(double x, double y, bool animated);
        void MapContent();
        void MapIsScrollBarVisible();
        void MapAllowBounceEffect();
    }
}
