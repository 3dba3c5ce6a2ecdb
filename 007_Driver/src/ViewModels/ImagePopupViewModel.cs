using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Devices;

namespace Driver.ViewModels;

/// <summary>
/// One photo shown full size ("Image"): the popup takes the screen less its margins.
/// </summary>
public partial class ImagePopupViewModel : ObservableObject, IQueryAttributable
{
    private const double Margin = 16;

    [ObservableProperty] private ImageSource? _image;
    [ObservableProperty] private Size _imageSize;
    [ObservableProperty] private Size _maxSize;

    public ImagePopupViewModel(IDeviceDisplay deviceDisplay)
    {
        var display = deviceDisplay.MainDisplayInfo;
        var density = display.Density > 0 ? display.Density : 1;
        MaxSize = new Size(display.Width / density - 2 * Margin, display.Height / density - 2 * Margin);
        // A photo is shown in a square as wide as the screen allows; the editor fits it inside.
        var side = Math.Min(MaxSize.Width, MaxSize.Height);
        ImageSize = new Size(side, side);
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query.TryGetValue(nameof(Image), out var image))
            Image = image as ImageSource;
    }
}
