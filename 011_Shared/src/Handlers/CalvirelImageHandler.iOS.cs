/*
 * iOS image handler that creates a CalvirelImageView and keeps its tint in step with the control's
 * TintColor, applying it on connect and on each change of that property.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Shared.Controls;
using UIKit;

namespace Shared.Handlers;

public class CalvirelImageHandler : ImageHandler
{
    protected override UIImageView CreatePlatformView() => new CalvirelImageView(this);

    protected override void ConnectHandler(UIImageView platformView)
    {
        base.ConnectHandler(platformView);
        UpdateTintColor();
    }

    public override void UpdateValue(string property)
    {
        base.UpdateValue(property);
        // Changes to other properties are left to the base handler.
        if (property != nameof(CalvirelImage.TintColor))
            return;
        UpdateTintColor();
    }

    private void UpdateTintColor()
    {
        // Skips when either view is not the Calvirel type or the native view is disposed.
        if (PlatformView is not CalvirelImageView imageView || VirtualView is not CalvirelImage calvirelImage || imageView.IsDisposed())
            return;
        // A null tint becomes Clear, which CalvirelImageView treats as "keep the image's own
        // colours".
        var tintColor = calvirelImage.TintColor?.ToPlatform() ?? UIColor.Clear;
        imageView.TintColor = tintColor;
        // Re-sets the current image so its rendering mode is recomputed for the new tint.
        imageView.UpdateImage();
    }
}
