/*
 * Two sides of scrolling: IDXScrollInfo is content that reports offsets, viewport and extent sizes
 * and is linked to its IDXScrollView through SetScrollView. The view exposes its own viewport and
 * position. Scrolling works by coordinates or item index, and MakeVisible brings an index into
 * view.
 */
using Microsoft.Maui.Controls;
using ObjCRuntime;

namespace DevExpress.Maui.Core.Internal {
    public interface IDXScrollInfo {
        double OffsetX { get; }
        double OffsetY { get; }
        double ViewportWidth { get; }
        double ViewportHeight { get; }
        double ExtentWidth { get; }
        double ExtentHeight { get; }
        void SetScrollView(IDXScrollView scrollView);
        void ScrollTo(double x, double y);
        void ScrollTo(int index);
        void MakeVisible(int index);
    }

    public interface IDXScrollView {
        double ViewportWidth { get; }
        double ViewportHeight { get; }
        double ScrollX { get; }
        double ScrollY { get; }
        void ScrollTo(double x, double y);
    }
}
