using Driver.ViewModels;

namespace Driver.Pages;

public partial class AutoDetailsPage : ContentPage
{
    /// <summary>
    /// View model comes from the caller, so the page never constructs its own.
    /// </summary>
    public AutoDetailsPage(AutoDetailsPageViewModel viewModel)
    {
        InitializeComponent();
        // Set after InitializeComponent so XAML bindings resolve against this view model.
        BindingContext = viewModel;
        // A photo opens in the popup: the slide view shows the photos through the tappable template.
        PhotoSlideView.ItemTemplate = new DataTemplate(LoadImageTemplate);
        // A phone row calls the number or writes to it.
        UsePhoneRowTemplate();
    }
}
