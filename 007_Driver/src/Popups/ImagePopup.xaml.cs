/*
 * Builds the popup's XAML content, then binds it to the supplied view model.
 */
using Driver.ViewModels;

namespace Driver.Popups;

public partial class ImagePopup
{
    public ImagePopup(ImagePopupViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;
    }
}
