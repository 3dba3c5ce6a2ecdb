namespace Shared.Controls;

/// <summary>
/// An image drawn in one colour: a set TintColor recolours the image (the platform handler applies
/// it); without one the image keeps its own colours.
/// </summary>
public class CalvirelImage : Image
{
    public static readonly BindableProperty TintColorProperty =
        BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(CalvirelImage));

    public Color? TintColor
    {
        get => (Color?)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }
}
