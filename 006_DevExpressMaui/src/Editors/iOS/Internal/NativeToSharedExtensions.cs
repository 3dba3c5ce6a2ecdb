/*
 * Converts CoreGraphics sizes and rectangles into Microsoft.Maui.Graphics Size and Rect, carrying
 * the origin, width and height over as doubles.
 */
namespace DevExpress.Maui.Editors.iOS.Internal {
    using Foundation;
    using Microsoft.Maui.Graphics;
    using UIKit;
    using ms = Microsoft.Maui.Graphics;

    public static class NativeToSharedExtensions
    {
        public static ms.Size ToMaui(this CoreGraphics.CGSize nativeSize)
        {
            return new ms.Size((double)nativeSize.Width, nativeSize.Height);
        }

        public static ms.Rect ToMaui(this CoreGraphics.CGRect nativeRect)
        {
            return new ms.Rect((double)nativeRect.X, nativeRect.Y, nativeRect.Width, nativeRect.Height);
        }
    }
}
