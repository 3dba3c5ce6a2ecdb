/*
 * Declares GetSelectedItemHandler, a callback returning the item object associated with a given
 * Chip.
 */
using CoreGraphics;
using Foundation;
using UIKit;
using CoreFoundation;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using ObjCRuntime;

namespace DevExpress.Maui.Editors.Internal {
    internal delegate object GetSelectedItemHandler(Chip chip);
}
