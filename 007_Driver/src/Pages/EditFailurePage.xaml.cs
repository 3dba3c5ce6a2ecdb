/*
 * Page that builds its XAML controls, then binds them to the supplied view model.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class EditFailurePage : ContentPage
{
    public EditFailurePage(EditFailurePageViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
