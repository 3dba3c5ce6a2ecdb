/*
 * Builds the visual for one image item in code: a bordered, aspect-fit image whose tap runs the
 * page view model's popup command. Style lookup checks page resources before application
 * resources.
 */
using Driver.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Driver.Pages
{
  public partial class AutoDetailsPage : ContentPage
  {
    private object LoadImageTemplate()
    {
      var border = new Border
      {
        Style = FindStyle("DefaultBorder"),
        Margin = new Thickness(16, 0, 16, 16),
        Padding = new Thickness(8, 0)
      };

      var image = new Image
      {
        Aspect = Aspect.AspectFit
      };
      // The "." path binds to the item itself, so each item's binding context is used directly as
      // the image source.
      image.SetBinding(Image.SourceProperty, new Binding("."));

      var tapGesture = new TapGestureRecognizer();
      // The item's own context is the image, so the relative source searches up the tree for the
      // nearest ancestor whose binding context is the page view model.
      tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
          new Binding(nameof(AutoDetailsPageViewModel.OpenImagePopupCommand),
              source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AutoDetailsPageViewModel))));
      image.GestureRecognizers.Add(tapGesture);

      border.Content = image;
      return border;
    }

    /// <summary>
    /// Returns null when the key is in neither dictionary or the found value is not a Style.
    /// </summary>
    private Style FindStyle(string key)
    {
      if (Resources.TryGetValue(key, out var value))
        return value as Style;
      if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        return value as Style;
      return null;
    }
  }
}
