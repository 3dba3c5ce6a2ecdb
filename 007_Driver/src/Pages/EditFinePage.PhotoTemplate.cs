namespace Driver.Pages;

public partial class EditFinePage
{
    /// <summary>
    /// A photo of the fine in the slider; each item is the image itself.
    /// </summary>
    private object LoadPhotoTemplate()
    {
        var image = new Image { Aspect = Aspect.AspectFill };
        image.SetBinding(Image.SourceProperty, new Binding("."));
        return image;
    }
}
