using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;

namespace Shared.Handlers;

public class CalvirelImageView : MauiImageView
{
    public CalvirelImageView(IImageHandler handler) : base(handler)
    {
    }

    public override UIImage? Image
    {
        get => base.Image;
        // Every assigned image goes through UpdateImage, so the rendering mode always tracks
        // TintColor; a null clears the view.
        set
        {
            if (value is null)
                base.Image = null;
            else
                UpdateImage(value);
        }
    }

    public void UpdateImage(UIImage? image = null)
    {
        image ??= base.Image;
        if (image is null)
        {
            base.Image = null;
            return;
        }

        // Only a Clear tint keeps original colours; any other tint, null included, draws the image
        // as a template.
        var mode = TintColor?.Equals(UIColor.Clear) ?? false ? UIImageRenderingMode.Automatic : UIImageRenderingMode.AlwaysTemplate;
        base.Image = image?.ImageWithRenderingMode(mode);
    }
}
