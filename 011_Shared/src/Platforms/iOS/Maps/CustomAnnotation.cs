/*
 * MapKit point annotation carrying an identifier, an image and a required MAUI map pin.
 */
using MapKit;
using Microsoft.Maui.Maps;
using UIKit;

namespace Shared.Platforms.iOS.Maps;

public class CustomAnnotation : MKPointAnnotation
{
    public Guid Identifier { get; init; }
    public UIImage Image { get; init; }
    public required IMapPin Pin { get; init; }
}
