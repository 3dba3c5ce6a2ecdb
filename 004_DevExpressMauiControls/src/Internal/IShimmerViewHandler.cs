/*
 * Handler contract for a shimmer view: one parameterless Map method per property, covering loading
 * state, content, loading view and the wave's angle, duration, opacities and width.
 */
using DevExpress.Maui.Core.Internal;
using DXPublicAttribute = DevExpress.Utils.DXPublicAttribute;

namespace DevExpress.Maui.Controls.Internal {
    public interface IShimmerViewHandler : Microsoft.Maui.IElementHandler {
        void MapIsLoading();
        void MapContent();
        void MapLoadingView();
        void MapWaveAngle();
        void MapWaveDuration();
        void MapWaveBackgroundOpacity();
        void MapWaveOpacity();
        void MapWaveWidth();
    }
}
