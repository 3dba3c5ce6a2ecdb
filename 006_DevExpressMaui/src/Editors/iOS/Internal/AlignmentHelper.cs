/*
 * Translates MAUI TextAlignment values into iOS alignment enums for the DevExpress native editors,
 * one method for the horizontal axis and one for the vertical axis. Both map Start, Center and
 * End, and throw ArgumentException for any other value.
 */
using CoreGraphics;
using DevExpress.iOS.Editors;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using UIKit;

namespace DevExpress.Maui.Editors.iOS.Internal {
    static class AlignmentHelper {
        /// <summary>
        /// Start and End become fixed Left and Right, so the result does not follow right-to-left
        /// layout direction.
        /// </summary>
        public static UITextAlignment ToUITextAlignment(this TextAlignment alignment) {
            switch(alignment) {
                case TextAlignment.Start:
                    return UITextAlignment.Left;
                case TextAlignment.Center:
                    return UITextAlignment.Center;
                case TextAlignment.End:
                    return UITextAlignment.Right;
                default:
                    throw new ArgumentException("Cannot convert the specified 'TextAlignment' value.", nameof(alignment));
            }
        }
        /// <summary>
        /// Reads the same enum along the vertical axis, so Start is Top and End is Bottom.
        /// </summary>
        public static DXVerticalAlignment ToDXVerticalAlignment(this TextAlignment alignment) {
            switch(alignment) {
                case TextAlignment.Start:
                    return DXVerticalAlignment.Top;
                case TextAlignment.Center:
                    return DXVerticalAlignment.Center;
                case TextAlignment.End:
                    return DXVerticalAlignment.Bottom;
                default:
                    throw new ArgumentException("Cannot convert the specified 'TextAlignment' value.", nameof(alignment));
            }
        }
    }
}
