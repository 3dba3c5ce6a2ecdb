/*
 * Immutable value pairing an original image source with a second image source.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal;

public readonly record struct DXActualImageSource (ImageSource OriginalSource, ImageSource Source);
