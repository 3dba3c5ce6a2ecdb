/*
 * Maps a MAUI LayoutAlignment to the vertical alignment used by the DevExpress native editors,
 * with Start as Top and End as Bottom. Any value outside the four cases throws ArgumentException.
 */
using CoreGraphics;
using DevExpress.iOS.Editors;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using System;
using UIKit;

namespace DevExpress.Maui.Editors.iOS.Internal {
    static class LayoutAlignmentHelper {
        internal static DXVerticalAlignment ToDXVerticalAlignment(this LayoutAlignment alignment) {
            switch(alignment) {
                case LayoutAlignment.Center:
                    return DXVerticalAlignment.Center;
                case LayoutAlignment.Start:
                    return DXVerticalAlignment.Top;
                case LayoutAlignment.End:
                    return DXVerticalAlignment.Bottom;
                // Fill is not stretched here; it gets the same placement as Center.
                case LayoutAlignment.Fill:
                    return DXVerticalAlignment.Center;
                default:
                    throw new ArgumentException("Cannot convert the specified 'LayoutAlignment' value.", nameof(alignment));
            }
        }
    }
}
